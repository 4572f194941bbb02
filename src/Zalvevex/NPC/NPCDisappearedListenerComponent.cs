/*
 * Empty core-context component, flagging an entity by presence alone.
 */
using Entitas;

namespace Zalvevex.NPC {
    [Core]
    public class NPCDisappearedListenerComponent : IComponent {
    }
}
