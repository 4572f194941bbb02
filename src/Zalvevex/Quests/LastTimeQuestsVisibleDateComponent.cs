using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// When the quest list was last seen.
    /// </summary>
    [Meta]
    [Unique]
    public class LastTimeQuestsVisibleDateComponent : IComponent {
        public DateTime value;
    }
}
