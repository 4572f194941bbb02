/*
 * Core component with no fields, used as a marker.
 */
using Entitas;

namespace Zalvevex.NPC {
    [Core]
    public class NPCMovingListenerComponent : IComponent {
    }
}
