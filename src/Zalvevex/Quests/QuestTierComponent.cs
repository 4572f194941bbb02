using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Tier of an active quest.
    /// </summary>
    [Meta]
    public class QuestTierComponent : IComponent {
        public int value;
    }
}
