namespace Zalvevex.Quests
{
    public class QuestsSystem : InjectableFeature
    {
        /// <summary>
        /// Load, save and completion systems for the starting quests, load and save systems for the
        /// quest dates, the quest grant and the meta listener notifications.
        /// </summary>
        public QuestsSystem(Contexts contexts)
        {
            Add(new InitStartingQuestsProgressSystem(contexts));
            Add(new InitHasFinishedStartingQuestsSystem(contexts));
            Add(new SaveStartingQuestsProgressSystem(contexts));
            Add(new SaveHasFinishedStartingQuestsSystem(contexts));
            Add(new HandleStartingQuestProgressChangeSystem(contexts));
            Add(new InitLastQuestClaimedDateSystem(contexts));
            Add(new InitLastTimeQuestsVisibleDateSystem(contexts));
            Add(new SaveLastQuestClaimedDateSystem(contexts));
            Add(new SaveLastTimeQuestsVisibleDateSystem(contexts));
            Add(new UpdateTimeToNextQuestSystem(contexts));
            Add(new GrantQuestSystem(contexts));
            Add(new NotifyGameStateListenersSystem(contexts));
            Add(new NotifyQuestListenersSystem(contexts));
            Add(new NotifyLastQuestClaimedDateListenersSystem(contexts));
            Add(new NotifyLastTimeQuestsVisibleDateListenersSystem(contexts));
            Add(new NotifyTimeToNextQuestListenersSystem(contexts));
            Add(new NotifyRewardedAdReadyListenersSystem(contexts));
        }
    }
}
