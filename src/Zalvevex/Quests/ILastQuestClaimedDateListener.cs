using System;

namespace Zalvevex.Quests {
    /// <summary>
    /// Told when a quest is granted.
    /// </summary>
    public interface ILastQuestClaimedDateListener {
        void OnLastQuestClaimedDateChanged(DateTime dateTime);
    }
}
