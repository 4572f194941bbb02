using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// True once every starting quest is done.
    /// </summary>
    [Meta]
    [Unique]
    public class HasFinishedStartingQuestsComponent : IComponent {
        public bool value;
    }
}
