using Entitas;

public sealed partial class MetaMatcher {

    static IMatcher<MetaEntity> Create(int index) {
        var matcher = (Matcher<MetaEntity>)Matcher<MetaEntity>.AllOf(index);
        matcher.componentNames = MetaComponentsLookup.componentNames;
        return matcher;
    }

    public static IAllOfMatcher<MetaEntity> AllOf(params IMatcher<MetaEntity>[] matchers) {
        return Matcher<MetaEntity>.AllOf(matchers);
    }

    public static IAnyOfMatcher<MetaEntity> AnyOf(params IMatcher<MetaEntity>[] matchers) {
        return Matcher<MetaEntity>.AnyOf(matchers);
    }

    static IMatcher<MetaEntity> _matcherBiomeChangedListener;
    public static IMatcher<MetaEntity> BiomeChangedListener => _matcherBiomeChangedListener ??= Create(MetaComponentsLookup.BiomeChangedListener);
    static IMatcher<MetaEntity> _matcherBonfireVisited;
    public static IMatcher<MetaEntity> BonfireVisited => _matcherBonfireVisited ??= Create(MetaComponentsLookup.BonfireVisited);
    static IMatcher<MetaEntity> _matcherCurrentBiome;
    public static IMatcher<MetaEntity> CurrentBiome => _matcherCurrentBiome ??= Create(MetaComponentsLookup.CurrentBiome);
    static IMatcher<MetaEntity> _matcherNewUnlockedBiome;
    public static IMatcher<MetaEntity> NewUnlockedBiome => _matcherNewUnlockedBiome ??= Create(MetaComponentsLookup.NewUnlockedBiome);
    static IMatcher<MetaEntity> _matcherNewUnlockedBiomeListener;
    public static IMatcher<MetaEntity> NewUnlockedBiomeListener => _matcherNewUnlockedBiomeListener ??= Create(MetaComponentsLookup.NewUnlockedBiomeListener);
    static IMatcher<MetaEntity> _matcherPreviousBiome;
    public static IMatcher<MetaEntity> PreviousBiome => _matcherPreviousBiome ??= Create(MetaComponentsLookup.PreviousBiome);
    static IMatcher<MetaEntity> _matcherStartingBiome;
    public static IMatcher<MetaEntity> StartingBiome => _matcherStartingBiome ??= Create(MetaComponentsLookup.StartingBiome);
    static IMatcher<MetaEntity> _matcherUnlockedBiome;
    public static IMatcher<MetaEntity> UnlockedBiome => _matcherUnlockedBiome ??= Create(MetaComponentsLookup.UnlockedBiome);
    static IMatcher<MetaEntity> _matcherUnlockedBiomeListener;
    public static IMatcher<MetaEntity> UnlockedBiomeListener => _matcherUnlockedBiomeListener ??= Create(MetaComponentsLookup.UnlockedBiomeListener);
    static IMatcher<MetaEntity> _matcherCloudSaveSyncCompleted;
    public static IMatcher<MetaEntity> CloudSaveSyncCompleted => _matcherCloudSaveSyncCompleted ??= Create(MetaComponentsLookup.CloudSaveSyncCompleted);
    static IMatcher<MetaEntity> _matcherRewardedAdReady;
    public static IMatcher<MetaEntity> RewardedAdReady => _matcherRewardedAdReady ??= Create(MetaComponentsLookup.RewardedAdReady);
    static IMatcher<MetaEntity> _matcherRewardedAdReadyListener;
    public static IMatcher<MetaEntity> RewardedAdReadyListener => _matcherRewardedAdReadyListener ??= Create(MetaComponentsLookup.RewardedAdReadyListener);
    static IMatcher<MetaEntity> _matcherSaveRequest;
    public static IMatcher<MetaEntity> SaveRequest => _matcherSaveRequest ??= Create(MetaComponentsLookup.SaveRequest);
    static IMatcher<MetaEntity> _matcherDestroy;
    public static IMatcher<MetaEntity> Destroy => _matcherDestroy ??= Create(MetaComponentsLookup.Destroy);
    static IMatcher<MetaEntity> _matcherGameState;
    public static IMatcher<MetaEntity> GameState => _matcherGameState ??= Create(MetaComponentsLookup.GameState);
    static IMatcher<MetaEntity> _matcherGameStateListener;
    public static IMatcher<MetaEntity> GameStateListener => _matcherGameStateListener ??= Create(MetaComponentsLookup.GameStateListener);
    static IMatcher<MetaEntity> _matcherMetaLevel;
    public static IMatcher<MetaEntity> MetaLevel => _matcherMetaLevel ??= Create(MetaComponentsLookup.MetaLevel);
    static IMatcher<MetaEntity> _matcherHasFinishedStartingQuests;
    public static IMatcher<MetaEntity> HasFinishedStartingQuests => _matcherHasFinishedStartingQuests ??= Create(MetaComponentsLookup.HasFinishedStartingQuests);
    static IMatcher<MetaEntity> _matcherLastQuestClaimedDate;
    public static IMatcher<MetaEntity> LastQuestClaimedDate => _matcherLastQuestClaimedDate ??= Create(MetaComponentsLookup.LastQuestClaimedDate);
    static IMatcher<MetaEntity> _matcherLastQuestClaimedDateListener;
    public static IMatcher<MetaEntity> LastQuestClaimedDateListener => _matcherLastQuestClaimedDateListener ??= Create(MetaComponentsLookup.LastQuestClaimedDateListener);
    static IMatcher<MetaEntity> _matcherLastRerolledQuest;
    public static IMatcher<MetaEntity> LastRerolledQuest => _matcherLastRerolledQuest ??= Create(MetaComponentsLookup.LastRerolledQuest);
    static IMatcher<MetaEntity> _matcherLastTimeQuestsVisibleDate;
    public static IMatcher<MetaEntity> LastTimeQuestsVisibleDate => _matcherLastTimeQuestsVisibleDate ??= Create(MetaComponentsLookup.LastTimeQuestsVisibleDate);
    static IMatcher<MetaEntity> _matcherLastTimeQuestsVisibleDateListener;
    public static IMatcher<MetaEntity> LastTimeQuestsVisibleDateListener => _matcherLastTimeQuestsVisibleDateListener ??= Create(MetaComponentsLookup.LastTimeQuestsVisibleDateListener);
    static IMatcher<MetaEntity> _matcherNewQuestForced;
    public static IMatcher<MetaEntity> NewQuestForced => _matcherNewQuestForced ??= Create(MetaComponentsLookup.NewQuestForced);
    static IMatcher<MetaEntity> _matcherProgress;
    public static IMatcher<MetaEntity> Progress => _matcherProgress ??= Create(MetaComponentsLookup.Progress);
    static IMatcher<MetaEntity> _matcherQuest;
    public static IMatcher<MetaEntity> Quest => _matcherQuest ??= Create(MetaComponentsLookup.Quest);
    static IMatcher<MetaEntity> _matcherQuestListener;
    public static IMatcher<MetaEntity> QuestListener => _matcherQuestListener ??= Create(MetaComponentsLookup.QuestListener);
    static IMatcher<MetaEntity> _matcherStartingQuestsProgress;
    public static IMatcher<MetaEntity> StartingQuestsProgress => _matcherStartingQuestsProgress ??= Create(MetaComponentsLookup.StartingQuestsProgress);
    static IMatcher<MetaEntity> _matcherTimeToNextQuest;
    public static IMatcher<MetaEntity> TimeToNextQuest => _matcherTimeToNextQuest ??= Create(MetaComponentsLookup.TimeToNextQuest);
    static IMatcher<MetaEntity> _matcherTimeToNextQuestListener;
    public static IMatcher<MetaEntity> TimeToNextQuestListener => _matcherTimeToNextQuestListener ??= Create(MetaComponentsLookup.TimeToNextQuestListener);
    static IMatcher<MetaEntity> _matcherHasRatedUs;
    public static IMatcher<MetaEntity> HasRatedUs => _matcherHasRatedUs ??= Create(MetaComponentsLookup.HasRatedUs);
    static IMatcher<MetaEntity> _matcherLastRateUsShownDate;
    public static IMatcher<MetaEntity> LastRateUsShownDate => _matcherLastRateUsShownDate ??= Create(MetaComponentsLookup.LastRateUsShownDate);
}
