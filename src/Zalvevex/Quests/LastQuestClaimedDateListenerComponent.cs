using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// One meta entity per listener.
    /// </summary>
    [Meta]
    public class LastQuestClaimedDateListenerComponent : IComponent {
        public ILastQuestClaimedDateListener listener;
    }
}
