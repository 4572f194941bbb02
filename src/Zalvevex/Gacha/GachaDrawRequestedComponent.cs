/*
 * Field-less flag component in the requests context.
 */
using Entitas;

namespace Zalvevex.Gacha {
    [Requests]
    public class GachaDrawRequestedComponent : IComponent {
    }
}
