using System;

namespace Zalvevex.Quests {
    /// <summary>
    /// Told when the quest list was seen.
    /// </summary>
    public interface ILastTimeQuestsVisibleDateListener {
        void OnLastTimeQuestsVisibleDateChanged(DateTime dateTime);
    }
}
