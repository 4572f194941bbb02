namespace Zalvevex.Quests
{
    public class QuestsSystem : InjectableFeature
    {
        /// <summary>
        /// Load, save and completion systems for the starting quests, and load and save systems for the
        /// quest dates.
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
        }
    }
}
