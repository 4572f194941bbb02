using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.NPC {
    [Core]
    public class NPCMovingListenerComponent : IComponent {
    }
}
