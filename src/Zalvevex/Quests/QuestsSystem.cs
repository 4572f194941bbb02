/*
 * Groups the quest systems into one Zenject-injectable feature, which initializes and executes
 * them in the order they are added. The date loads come before GrantQuestSystem, so the stored
 * claim date is in place before the first grant check. The notify systems come after the grant, so
 * listeners see a new quest, its claimed date and the countdown in the same cycle. The save
 * systems sit before the grant, so a date it changes is written on the next execute.
 */
namespace Zalvevex.Quests
{
    public class QuestsSystem : InjectableFeature
    {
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
