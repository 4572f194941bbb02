using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// When the last quest was granted.
    /// </summary>
    [Meta]
    [Unique]
    public class LastQuestClaimedDateComponent : IComponent {
        public DateTime value;
    }
}
