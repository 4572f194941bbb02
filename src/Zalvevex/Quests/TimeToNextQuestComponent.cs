using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Seconds left until the next quest is granted.
    /// </summary>
    [Meta]
    [Unique]
    public class TimeToNextQuestComponent : IComponent {
        public float value;
    }
}
