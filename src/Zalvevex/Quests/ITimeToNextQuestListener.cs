namespace Zalvevex.Quests {
    /// <summary>
    /// Told the seconds left until the next quest.
    /// </summary>
    public interface ITimeToNextQuestListener {
        void OnTimeToNextQuestChanged(float timeToNextQuest);
    }
}
