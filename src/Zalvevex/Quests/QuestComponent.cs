using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Marks an active quest entity.
    /// </summary>
    [Meta]
    public class QuestComponent : IComponent {
    }
}
