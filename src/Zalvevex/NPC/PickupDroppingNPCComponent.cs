using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.NPC {
    /// <summary>
    /// The asset of an NPC that drops pickups.
    /// </summary>
    [Core]
    public class PickupDroppingNPCComponent : IComponent {
        public PickupDroppingNPC value;
    }
}
