using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Progress made on an active quest.
    /// </summary>
    [Meta]
    public class ProgressComponent : IComponent {
        public int value;
    }
}
