namespace Zalvevex.Quests {
    /// <summary>
    /// Told when a quest is granted, removed or makes progress.
    /// </summary>
    public interface IQuestListener {
        void OnQuestChanged(MetaEntity questEntity);
    }
}
