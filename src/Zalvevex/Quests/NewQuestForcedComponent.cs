using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Flag: grant a new quest now.
    /// </summary>
    [Meta]
    [Unique]
    public class NewQuestForcedComponent : IComponent {
    }
}
