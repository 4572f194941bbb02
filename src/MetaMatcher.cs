/*
 * Supplies cached matchers for meta entities, one per component index, plus a pass-through for
 * combining them. Each property builds a single-index AllOf matcher on its first read and keeps it
 * in its static backing field, so later reads return that same instance for groups and collectors.
 * The AllOf helper forwards to Entitas, so callers can combine the properties, for example
 * MetaMatcher.AllOf(MetaMatcher.Quest, MetaMatcher.Progress).
 */
using Entitas;

public sealed partial class MetaMatcher {

    /// <summary>
    /// An entity matches only if it has every index named by the given matchers; for example,
    /// AllOf(Quest, Progress) skips a quest entity that has no Progress component yet.
    /// </summary>
    public static IAllOfMatcher<MetaEntity> AllOf(params IMatcher<MetaEntity>[] matchers) {
        return Matcher<MetaEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Backing field stays null until the property is first read, then holds the matcher for the
    /// rest of the run.
    /// </summary>
    static IMatcher<MetaEntity> _matcherBiomeChangedListener;
    /// <summary>
    /// The ??= operator evaluates the right side only while the field is null, so the matcher is
    /// built on first read and the same object is returned afterwards.
    /// </summary>
    public static IMatcher<MetaEntity> BiomeChangedListener => _matcherBiomeChangedListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.BiomeChangedListener);
    static IMatcher<MetaEntity> _matcherBonfireVisited;
    /// <summary>
    /// The flag component is only ever added or removed, so entities match exactly while
    /// isBonfireVisited is true.
    /// </summary>
    public static IMatcher<MetaEntity> BonfireVisited => _matcherBonfireVisited ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.BonfireVisited);
    static IMatcher<MetaEntity> _matcherCurrentBiome;
    /// <summary>
    /// Matching depends only on the component being present, not on its biome value; telling biomes
    /// apart is left to code that reads currentBiome.
    /// </summary>
    public static IMatcher<MetaEntity> CurrentBiome => _matcherCurrentBiome ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.CurrentBiome);
    static IMatcher<MetaEntity> _matcherNewUnlockedBiome;
    public static IMatcher<MetaEntity> NewUnlockedBiome => _matcherNewUnlockedBiome ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.NewUnlockedBiome);
    static IMatcher<MetaEntity> _matcherNewUnlockedBiomeListener;
    public static IMatcher<MetaEntity> NewUnlockedBiomeListener => _matcherNewUnlockedBiomeListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.NewUnlockedBiomeListener);
    static IMatcher<MetaEntity> _matcherPreviousBiome;
    public static IMatcher<MetaEntity> PreviousBiome => _matcherPreviousBiome ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.PreviousBiome);
    static IMatcher<MetaEntity> _matcherStartingBiome;
    public static IMatcher<MetaEntity> StartingBiome => _matcherStartingBiome ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.StartingBiome);
    static IMatcher<MetaEntity> _matcherUnlockedBiome;
    public static IMatcher<MetaEntity> UnlockedBiome => _matcherUnlockedBiome ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.UnlockedBiome);
    static IMatcher<MetaEntity> _matcherUnlockedBiomeListener;
    public static IMatcher<MetaEntity> UnlockedBiomeListener => _matcherUnlockedBiomeListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.UnlockedBiomeListener);
    static IMatcher<MetaEntity> _matcherCloudSaveSyncCompleted;
    public static IMatcher<MetaEntity> CloudSaveSyncCompleted => _matcherCloudSaveSyncCompleted ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.CloudSaveSyncCompleted);
    static IMatcher<MetaEntity> _matcherRewardedAdReady;
    /// <summary>
    /// An entity matches whether the stored bool is true or false, since only the component's
    /// presence is tested.
    /// </summary>
    public static IMatcher<MetaEntity> RewardedAdReady => _matcherRewardedAdReady ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.RewardedAdReady);
    static IMatcher<MetaEntity> _matcherRewardedAdReadyListener;
    public static IMatcher<MetaEntity> RewardedAdReadyListener => _matcherRewardedAdReadyListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.RewardedAdReadyListener);
    static IMatcher<MetaEntity> _matcherSaveRequest;
    /// <summary>
    /// Entities match while flagSaveRequest is true; they stop matching once the flag is set back
    /// to false.
    /// </summary>
    public static IMatcher<MetaEntity> SaveRequest => _matcherSaveRequest ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.SaveRequest);
    static IMatcher<MetaEntity> _matcherDestroy;
    /// <summary>
    /// Entities match while flagDestroy is true, whatever other components they carry.
    /// </summary>
    public static IMatcher<MetaEntity> Destroy => _matcherDestroy ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Destroy);
    static IMatcher<MetaEntity> _matcherGameState;
    /// <summary>
    /// The matcher ignores which state is current or previous; it only requires that a GameState
    /// component exists.
    /// </summary>
    public static IMatcher<MetaEntity> GameState => _matcherGameState ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.GameState);
    static IMatcher<MetaEntity> _matcherGameStateListener;
    public static IMatcher<MetaEntity> GameStateListener => _matcherGameStateListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.GameStateListener);
    static IMatcher<MetaEntity> _matcherMetaLevel;
    public static IMatcher<MetaEntity> MetaLevel => _matcherMetaLevel ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaLevel);
    static IMatcher<MetaEntity> _matcherHasFinishedStartingQuests;
    /// <summary>
    /// ClaimedTime has no matcher in this class, so a group for it needs
    /// Matcher&lt;MetaEntity&gt;.AllOf with MetaComponentsLookup.ClaimedTime directly.
    /// </summary>
    public static IMatcher<MetaEntity> HasFinishedStartingQuests => _matcherHasFinishedStartingQuests ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.HasFinishedStartingQuests);
    static IMatcher<MetaEntity> _matcherLastQuestClaimedDate;
    public static IMatcher<MetaEntity> LastQuestClaimedDate => _matcherLastQuestClaimedDate ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LastQuestClaimedDate);
    static IMatcher<MetaEntity> _matcherLastQuestClaimedDateListener;
    public static IMatcher<MetaEntity> LastQuestClaimedDateListener => _matcherLastQuestClaimedDateListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LastQuestClaimedDateListener);
    static IMatcher<MetaEntity> _matcherLastRerolledQuest;
    public static IMatcher<MetaEntity> LastRerolledQuest => _matcherLastRerolledQuest ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LastRerolledQuest);
    static IMatcher<MetaEntity> _matcherLastTimeQuestsVisibleDate;
    public static IMatcher<MetaEntity> LastTimeQuestsVisibleDate => _matcherLastTimeQuestsVisibleDate ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LastTimeQuestsVisibleDate);
    static IMatcher<MetaEntity> _matcherLastTimeQuestsVisibleDateListener;
    public static IMatcher<MetaEntity> LastTimeQuestsVisibleDateListener => _matcherLastTimeQuestsVisibleDateListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LastTimeQuestsVisibleDateListener);
    static IMatcher<MetaEntity> _matcherNewQuestForced;
    public static IMatcher<MetaEntity> NewQuestForced => _matcherNewQuestForced ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.NewQuestForced);
    static IMatcher<MetaEntity> _matcherProgress;
    public static IMatcher<MetaEntity> Progress => _matcherProgress ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Progress);
    static IMatcher<MetaEntity> _matcherQuest;
    /// <summary>
    /// Matches entities that went through AddQuest; QuestAsset, QuestGoal, QuestParameters and
    /// QuestTier have no property here, so matching them needs the lookup index passed to
    /// Matcher&lt;MetaEntity&gt;.AllOf.
    /// </summary>
    public static IMatcher<MetaEntity> Quest => _matcherQuest ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Quest);
    static IMatcher<MetaEntity> _matcherQuestListener;
    public static IMatcher<MetaEntity> QuestListener => _matcherQuestListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.QuestListener);
    static IMatcher<MetaEntity> _matcherStartingQuestsProgress;
    public static IMatcher<MetaEntity> StartingQuestsProgress => _matcherStartingQuestsProgress ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.StartingQuestsProgress);
    static IMatcher<MetaEntity> _matcherTimeToNextQuest;
    public static IMatcher<MetaEntity> TimeToNextQuest => _matcherTimeToNextQuest ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.TimeToNextQuest);
    static IMatcher<MetaEntity> _matcherTimeToNextQuestListener;
    /// <summary>
    /// Like every listener matcher here, this only checks that a listener component is present, not
    /// which listener it holds.
    /// </summary>
    public static IMatcher<MetaEntity> TimeToNextQuestListener => _matcherTimeToNextQuestListener ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.TimeToNextQuestListener);
    static IMatcher<MetaEntity> _matcherHasRatedUs;
    public static IMatcher<MetaEntity> HasRatedUs => _matcherHasRatedUs ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.HasRatedUs);
    static IMatcher<MetaEntity> _matcherLastRateUsShownDate;
    /// <summary>
    /// Last cached matcher; like the others it is never reset once built.
    /// </summary>
    public static IMatcher<MetaEntity> LastRateUsShownDate => _matcherLastRateUsShownDate ??= Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LastRateUsShownDate);
}
