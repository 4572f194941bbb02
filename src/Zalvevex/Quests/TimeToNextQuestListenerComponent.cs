using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// One meta entity per listener.
    /// </summary>
    [Meta]
    public class TimeToNextQuestListenerComponent : IComponent {
        public ITimeToNextQuestListener listener;
    }
}
