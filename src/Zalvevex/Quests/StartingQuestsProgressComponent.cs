using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// How many starting quests are done.
    /// </summary>
    [Meta]
    [Unique]
    public class StartingQuestsProgressComponent : IComponent {
        public int value;
    }
}
