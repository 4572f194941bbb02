/*
 * Core component linking an entity to its PickupDroppingNPC asset.
 */
using Entitas;

namespace Zalvevex.NPC {
    [Core]
    public class PickupDroppingNPCComponent : IComponent {
        public PickupDroppingNPC value;
    }
}
