/*
 * Field-less component in the Requests context, acting as a flag.
 */
using Entitas;

namespace Zalvevex.Inventory.Skins {
    [Requests]
    public class IncreaseSkinExperienceRequestComponent : IComponent {
    }
}
