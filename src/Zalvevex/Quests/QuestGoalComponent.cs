using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Progress an active quest needs to be completed.
    /// </summary>
    [Meta]
    public class QuestGoalComponent : IComponent {
        public int value;
    }
}
