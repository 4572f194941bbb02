using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// The quest last rerolled away; the next one drawn is another.
    /// </summary>
    [Meta]
    [Unique]
    public class LastRerolledQuestComponent : IComponent {
        public Quest value;
    }
}
