using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// When the quest was granted; quests are listed in this order.
    /// </summary>
    [Meta]
    public class ClaimedTimeComponent : IComponent {
        public DateTime value;
    }
}
