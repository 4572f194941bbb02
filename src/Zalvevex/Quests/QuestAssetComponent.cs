using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// The quest asset an active quest was drawn from.
    /// </summary>
    [Meta]
    public class QuestAssetComponent : IComponent {
        public Quest asset;
    }
}
