/*
 * Field-less core-context marker component with no data.
 */
using Entitas;

namespace Zalvevex.NPC {
    [Core]
    public class PickupDroppingNPCItemCountComponent : IComponent {
    }
}
