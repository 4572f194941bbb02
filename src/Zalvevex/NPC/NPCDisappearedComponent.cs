/*
 * Field-less core-context component that acts as a presence flag.
 */
using Entitas;

namespace Zalvevex.NPC {
    [Core]
    public class NPCDisappearedComponent : IComponent {
    }
}
