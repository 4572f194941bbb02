/*
 * Field-less flag component in the requests context.
 */
using Entitas;

namespace Zalvevex.Effect.VelocityModifier {
    [Requests]
    public class VelocityModifierRequestComponent : IComponent {
    }
}
