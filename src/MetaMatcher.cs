/// <summary>
/// One cached matcher per Meta component that is grouped or collected on, and the AllOf/AnyOf
/// helpers. Each matcher carries the component names so that it prints readably.
/// </summary>
public sealed partial class MetaMatcher {

    static Entitas.IMatcher<MetaEntity> Create(int index) {
        var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(index);
        matcher.componentNames = MetaComponentsLookup.componentNames;
        return matcher;
    }

    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AnyOf(matchers);
    }

    static Entitas.IMatcher<MetaEntity> _matcherBiomeChangedListener;
    public static Entitas.IMatcher<MetaEntity> BiomeChangedListener { get { return _matcherBiomeChangedListener ?? (_matcherBiomeChangedListener = Create(MetaComponentsLookup.BiomeChangedListener)); } }

    static Entitas.IMatcher<MetaEntity> _matcherBonfireVisited;
    public static Entitas.IMatcher<MetaEntity> BonfireVisited { get { return _matcherBonfireVisited ?? (_matcherBonfireVisited = Create(MetaComponentsLookup.BonfireVisited)); } }

    static Entitas.IMatcher<MetaEntity> _matcherCurrentBiome;
    public static Entitas.IMatcher<MetaEntity> CurrentBiome { get { return _matcherCurrentBiome ?? (_matcherCurrentBiome = Create(MetaComponentsLookup.CurrentBiome)); } }

    static Entitas.IMatcher<MetaEntity> _matcherNewUnlockedBiome;
    public static Entitas.IMatcher<MetaEntity> NewUnlockedBiome { get { return _matcherNewUnlockedBiome ?? (_matcherNewUnlockedBiome = Create(MetaComponentsLookup.NewUnlockedBiome)); } }

    static Entitas.IMatcher<MetaEntity> _matcherNewUnlockedBiomeListener;
    public static Entitas.IMatcher<MetaEntity> NewUnlockedBiomeListener { get { return _matcherNewUnlockedBiomeListener ?? (_matcherNewUnlockedBiomeListener = Create(MetaComponentsLookup.NewUnlockedBiomeListener)); } }

    static Entitas.IMatcher<MetaEntity> _matcherPreviousBiome;
    public static Entitas.IMatcher<MetaEntity> PreviousBiome { get { return _matcherPreviousBiome ?? (_matcherPreviousBiome = Create(MetaComponentsLookup.PreviousBiome)); } }

    static Entitas.IMatcher<MetaEntity> _matcherStartingBiome;
    public static Entitas.IMatcher<MetaEntity> StartingBiome { get { return _matcherStartingBiome ?? (_matcherStartingBiome = Create(MetaComponentsLookup.StartingBiome)); } }

    static Entitas.IMatcher<MetaEntity> _matcherUnlockedBiome;
    public static Entitas.IMatcher<MetaEntity> UnlockedBiome { get { return _matcherUnlockedBiome ?? (_matcherUnlockedBiome = Create(MetaComponentsLookup.UnlockedBiome)); } }

    static Entitas.IMatcher<MetaEntity> _matcherUnlockedBiomeListener;
    public static Entitas.IMatcher<MetaEntity> UnlockedBiomeListener { get { return _matcherUnlockedBiomeListener ?? (_matcherUnlockedBiomeListener = Create(MetaComponentsLookup.UnlockedBiomeListener)); } }

    static Entitas.IMatcher<MetaEntity> _matcherCloudSaveSyncCompleted;
    public static Entitas.IMatcher<MetaEntity> CloudSaveSyncCompleted { get { return _matcherCloudSaveSyncCompleted ?? (_matcherCloudSaveSyncCompleted = Create(MetaComponentsLookup.CloudSaveSyncCompleted)); } }

    static Entitas.IMatcher<MetaEntity> _matcherRewardedAdReady;
    public static Entitas.IMatcher<MetaEntity> RewardedAdReady { get { return _matcherRewardedAdReady ?? (_matcherRewardedAdReady = Create(MetaComponentsLookup.RewardedAdReady)); } }

    static Entitas.IMatcher<MetaEntity> _matcherSaveRequest;
    public static Entitas.IMatcher<MetaEntity> SaveRequest { get { return _matcherSaveRequest ?? (_matcherSaveRequest = Create(MetaComponentsLookup.SaveRequest)); } }

    static Entitas.IMatcher<MetaEntity> _matcherDestroy;
    public static Entitas.IMatcher<MetaEntity> Destroy { get { return _matcherDestroy ?? (_matcherDestroy = Create(MetaComponentsLookup.Destroy)); } }

    static Entitas.IMatcher<MetaEntity> _matcherGameState;
    public static Entitas.IMatcher<MetaEntity> GameState { get { return _matcherGameState ?? (_matcherGameState = Create(MetaComponentsLookup.GameState)); } }

    static Entitas.IMatcher<MetaEntity> _matcherMetaLevel;
    public static Entitas.IMatcher<MetaEntity> MetaLevel { get { return _matcherMetaLevel ?? (_matcherMetaLevel = Create(MetaComponentsLookup.MetaLevel)); } }

    static Entitas.IMatcher<MetaEntity> _matcherHasFinishedStartingQuests;
    public static Entitas.IMatcher<MetaEntity> HasFinishedStartingQuests { get { return _matcherHasFinishedStartingQuests ?? (_matcherHasFinishedStartingQuests = Create(MetaComponentsLookup.HasFinishedStartingQuests)); } }

    static Entitas.IMatcher<MetaEntity> _matcherLastQuestClaimedDate;
    public static Entitas.IMatcher<MetaEntity> LastQuestClaimedDate { get { return _matcherLastQuestClaimedDate ?? (_matcherLastQuestClaimedDate = Create(MetaComponentsLookup.LastQuestClaimedDate)); } }

    static Entitas.IMatcher<MetaEntity> _matcherLastRerolledQuest;
    public static Entitas.IMatcher<MetaEntity> LastRerolledQuest { get { return _matcherLastRerolledQuest ?? (_matcherLastRerolledQuest = Create(MetaComponentsLookup.LastRerolledQuest)); } }

    static Entitas.IMatcher<MetaEntity> _matcherLastTimeQuestsVisibleDate;
    public static Entitas.IMatcher<MetaEntity> LastTimeQuestsVisibleDate { get { return _matcherLastTimeQuestsVisibleDate ?? (_matcherLastTimeQuestsVisibleDate = Create(MetaComponentsLookup.LastTimeQuestsVisibleDate)); } }

    static Entitas.IMatcher<MetaEntity> _matcherNewQuestForced;
    public static Entitas.IMatcher<MetaEntity> NewQuestForced { get { return _matcherNewQuestForced ?? (_matcherNewQuestForced = Create(MetaComponentsLookup.NewQuestForced)); } }

    static Entitas.IMatcher<MetaEntity> _matcherQuest;
    public static Entitas.IMatcher<MetaEntity> Quest { get { return _matcherQuest ?? (_matcherQuest = Create(MetaComponentsLookup.Quest)); } }

    static Entitas.IMatcher<MetaEntity> _matcherStartingQuestsProgress;
    public static Entitas.IMatcher<MetaEntity> StartingQuestsProgress { get { return _matcherStartingQuestsProgress ?? (_matcherStartingQuestsProgress = Create(MetaComponentsLookup.StartingQuestsProgress)); } }

    static Entitas.IMatcher<MetaEntity> _matcherHasRatedUs;
    public static Entitas.IMatcher<MetaEntity> HasRatedUs { get { return _matcherHasRatedUs ?? (_matcherHasRatedUs = Create(MetaComponentsLookup.HasRatedUs)); } }

    static Entitas.IMatcher<MetaEntity> _matcherLastRateUsShownDate;
    public static Entitas.IMatcher<MetaEntity> LastRateUsShownDate { get { return _matcherLastRateUsShownDate ?? (_matcherLastRateUsShownDate = Create(MetaComponentsLookup.LastRateUsShownDate)); } }
}
