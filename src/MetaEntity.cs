/// <summary>
/// Meta entity members for the components the project uses: getter, has, Add, Replace and Remove
/// per component with fields, and an is/flag property per flag component (one shared instance each).
/// </summary>
public sealed partial class MetaEntity : Entitas.Entity {

    public Zalvevex.Board.BiomeChangedListenerComponent biomeChangedListener { get { return (Zalvevex.Board.BiomeChangedListenerComponent)GetComponent(MetaComponentsLookup.BiomeChangedListener); } }

    public void AddBiomeChangedListener(Zalvevex.Board.IBiomeChangedListener newListener) {
        var index = MetaComponentsLookup.BiomeChangedListener;
        var component = (Zalvevex.Board.BiomeChangedListenerComponent)CreateComponent(index, typeof(Zalvevex.Board.BiomeChangedListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.Board.BonfireVisitedComponent bonfireVisitedComponent = new Zalvevex.Board.BonfireVisitedComponent();

    public bool isBonfireVisited {
        get { return HasComponent(MetaComponentsLookup.BonfireVisited); }
        set { if (value != isBonfireVisited) { if (value) AddComponent(MetaComponentsLookup.BonfireVisited, bonfireVisitedComponent); else RemoveComponent(MetaComponentsLookup.BonfireVisited); } }
    }

    public Zalvevex.Board.CurrentBiomeComponent currentBiome { get { return (Zalvevex.Board.CurrentBiomeComponent)GetComponent(MetaComponentsLookup.CurrentBiome); } }
    public bool hasCurrentBiome { get { return HasComponent(MetaComponentsLookup.CurrentBiome); } }

    public void AddCurrentBiome(Zalvevex.Board.Biome newValue, float newStartDistance) {
        var index = MetaComponentsLookup.CurrentBiome;
        var component = (Zalvevex.Board.CurrentBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.CurrentBiomeComponent));
        component.value = newValue;
        component.startDistance = newStartDistance;
        AddComponent(index, component);
    }

    public void ReplaceCurrentBiome(Zalvevex.Board.Biome newValue, float newStartDistance) {
        var index = MetaComponentsLookup.CurrentBiome;
        var component = (Zalvevex.Board.CurrentBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.CurrentBiomeComponent));
        component.value = newValue;
        component.startDistance = newStartDistance;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Board.NewUnlockedBiomeComponent newUnlockedBiome { get { return (Zalvevex.Board.NewUnlockedBiomeComponent)GetComponent(MetaComponentsLookup.NewUnlockedBiome); } }
    public bool hasNewUnlockedBiome { get { return HasComponent(MetaComponentsLookup.NewUnlockedBiome); } }

    public void AddNewUnlockedBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.NewUnlockedBiome;
        var component = (Zalvevex.Board.NewUnlockedBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.NewUnlockedBiomeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceNewUnlockedBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.NewUnlockedBiome;
        var component = (Zalvevex.Board.NewUnlockedBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.NewUnlockedBiomeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Board.NewUnlockedBiomeListenerComponent newUnlockedBiomeListener { get { return (Zalvevex.Board.NewUnlockedBiomeListenerComponent)GetComponent(MetaComponentsLookup.NewUnlockedBiomeListener); } }

    public void AddNewUnlockedBiomeListener(Zalvevex.Board.INewUnlockedBiomeListener newListener) {
        var index = MetaComponentsLookup.NewUnlockedBiomeListener;
        var component = (Zalvevex.Board.NewUnlockedBiomeListenerComponent)CreateComponent(index, typeof(Zalvevex.Board.NewUnlockedBiomeListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public Zalvevex.Board.PreviousBiomeComponent previousBiome { get { return (Zalvevex.Board.PreviousBiomeComponent)GetComponent(MetaComponentsLookup.PreviousBiome); } }

    public void AddPreviousBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.PreviousBiome;
        var component = (Zalvevex.Board.PreviousBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.PreviousBiomeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePreviousBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.PreviousBiome;
        var component = (Zalvevex.Board.PreviousBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.PreviousBiomeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Board.StartingBiomeComponent startingBiome { get { return (Zalvevex.Board.StartingBiomeComponent)GetComponent(MetaComponentsLookup.StartingBiome); } }
    public bool hasStartingBiome { get { return HasComponent(MetaComponentsLookup.StartingBiome); } }

    public void AddStartingBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.StartingBiome;
        var component = (Zalvevex.Board.StartingBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.StartingBiomeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStartingBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.StartingBiome;
        var component = (Zalvevex.Board.StartingBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.StartingBiomeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Board.UnlockedBiomeComponent unlockedBiome { get { return (Zalvevex.Board.UnlockedBiomeComponent)GetComponent(MetaComponentsLookup.UnlockedBiome); } }
    public bool hasUnlockedBiome { get { return HasComponent(MetaComponentsLookup.UnlockedBiome); } }

    public void AddUnlockedBiome(Zalvevex.Board.Biome newValue) {
        var index = MetaComponentsLookup.UnlockedBiome;
        var component = (Zalvevex.Board.UnlockedBiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.UnlockedBiomeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public Zalvevex.Board.UnlockedBiomeListenerComponent unlockedBiomeListener { get { return (Zalvevex.Board.UnlockedBiomeListenerComponent)GetComponent(MetaComponentsLookup.UnlockedBiomeListener); } }

    public void AddUnlockedBiomeListener(Zalvevex.Board.IUnlockedBiomeListener newListener) {
        var index = MetaComponentsLookup.UnlockedBiomeListener;
        var component = (Zalvevex.Board.UnlockedBiomeListenerComponent)CreateComponent(index, typeof(Zalvevex.Board.UnlockedBiomeListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.CloudSaveSyncCompletedComponent cloudSaveSyncCompletedComponent = new Zalvevex.CloudSaveSyncCompletedComponent();

    public bool flagCloudSaveSyncCompleted {
        get { return HasComponent(MetaComponentsLookup.CloudSaveSyncCompleted); }
        set { if (value != flagCloudSaveSyncCompleted) { if (value) AddComponent(MetaComponentsLookup.CloudSaveSyncCompleted, cloudSaveSyncCompletedComponent); else RemoveComponent(MetaComponentsLookup.CloudSaveSyncCompleted); } }
    }

    public Zalvevex.Common.RewardedAdReadyComponent rewardedAdReady { get { return (Zalvevex.Common.RewardedAdReadyComponent)GetComponent(MetaComponentsLookup.RewardedAdReady); } }
    public bool hasRewardedAdReady { get { return HasComponent(MetaComponentsLookup.RewardedAdReady); } }

    public void AddRewardedAdReady(bool newValue) {
        var index = MetaComponentsLookup.RewardedAdReady;
        var component = (Zalvevex.Common.RewardedAdReadyComponent)CreateComponent(index, typeof(Zalvevex.Common.RewardedAdReadyComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRewardedAdReady(bool newValue) {
        var index = MetaComponentsLookup.RewardedAdReady;
        var component = (Zalvevex.Common.RewardedAdReadyComponent)CreateComponent(index, typeof(Zalvevex.Common.RewardedAdReadyComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddRewardedAdReadyListener(Zalvevex.Common.IRewardedAdReadyListener newListener) {
        var index = MetaComponentsLookup.RewardedAdReadyListener;
        var component = (Zalvevex.Common.RewardedAdReadyListenerComponent)CreateComponent(index, typeof(Zalvevex.Common.RewardedAdReadyListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.Common.SaveRequestComponent saveRequestComponent = new Zalvevex.Common.SaveRequestComponent();

    public bool flagSaveRequest {
        get { return HasComponent(MetaComponentsLookup.SaveRequest); }
        set { if (value != flagSaveRequest) { if (value) AddComponent(MetaComponentsLookup.SaveRequest, saveRequestComponent); else RemoveComponent(MetaComponentsLookup.SaveRequest); } }
    }

    static readonly Zalvevex.DestroyComponent destroyComponent = new Zalvevex.DestroyComponent();

    public bool flagDestroy {
        get { return HasComponent(MetaComponentsLookup.Destroy); }
        set { if (value != flagDestroy) { if (value) AddComponent(MetaComponentsLookup.Destroy, destroyComponent); else RemoveComponent(MetaComponentsLookup.Destroy); } }
    }

    public Zalvevex.GameStateComponent gameState { get { return (Zalvevex.GameStateComponent)GetComponent(MetaComponentsLookup.GameState); } }
    public bool hasGameState { get { return HasComponent(MetaComponentsLookup.GameState); } }

    public void AddGameState(Zalvevex.GameState newCurrent, Zalvevex.GameState newPrevious) {
        var index = MetaComponentsLookup.GameState;
        var component = (Zalvevex.GameStateComponent)CreateComponent(index, typeof(Zalvevex.GameStateComponent));
        component.current = newCurrent;
        component.previous = newPrevious;
        AddComponent(index, component);
    }

    public void ReplaceGameState(Zalvevex.GameState newCurrent, Zalvevex.GameState newPrevious) {
        var index = MetaComponentsLookup.GameState;
        var component = (Zalvevex.GameStateComponent)CreateComponent(index, typeof(Zalvevex.GameStateComponent));
        component.current = newCurrent;
        component.previous = newPrevious;
        ReplaceComponent(index, component);
    }

    public void AddGameStateListener(Zalvevex.IGameStateListener newListener) {
        var index = MetaComponentsLookup.GameStateListener;
        var component = (Zalvevex.GameStateListenerComponent)CreateComponent(index, typeof(Zalvevex.GameStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public Zalvevex.Inventory.MetaLevel.MetaLevelComponent metaLevel { get { return (Zalvevex.Inventory.MetaLevel.MetaLevelComponent)GetComponent(MetaComponentsLookup.MetaLevel); } }

    public void AddMetaLevel(float newValue) {
        var index = MetaComponentsLookup.MetaLevel;
        var component = (Zalvevex.Inventory.MetaLevel.MetaLevelComponent)CreateComponent(index, typeof(Zalvevex.Inventory.MetaLevel.MetaLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaLevel(float newValue) {
        var index = MetaComponentsLookup.MetaLevel;
        var component = (Zalvevex.Inventory.MetaLevel.MetaLevelComponent)CreateComponent(index, typeof(Zalvevex.Inventory.MetaLevel.MetaLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Quests.ClaimedTimeComponent claimedTime { get { return (Zalvevex.Quests.ClaimedTimeComponent)GetComponent(MetaComponentsLookup.ClaimedTime); } }

    public Zalvevex.Quests.HasFinishedStartingQuestsComponent hasFinishedStartingQuests { get { return (Zalvevex.Quests.HasFinishedStartingQuestsComponent)GetComponent(MetaComponentsLookup.HasFinishedStartingQuests); } }
    public bool hasHasFinishedStartingQuests { get { return HasComponent(MetaComponentsLookup.HasFinishedStartingQuests); } }

    public void AddHasFinishedStartingQuests(bool newValue) {
        var index = MetaComponentsLookup.HasFinishedStartingQuests;
        var component = (Zalvevex.Quests.HasFinishedStartingQuestsComponent)CreateComponent(index, typeof(Zalvevex.Quests.HasFinishedStartingQuestsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHasFinishedStartingQuests(bool newValue) {
        var index = MetaComponentsLookup.HasFinishedStartingQuests;
        var component = (Zalvevex.Quests.HasFinishedStartingQuestsComponent)CreateComponent(index, typeof(Zalvevex.Quests.HasFinishedStartingQuestsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Quests.LastQuestClaimedDateComponent lastQuestClaimedDate { get { return (Zalvevex.Quests.LastQuestClaimedDateComponent)GetComponent(MetaComponentsLookup.LastQuestClaimedDate); } }
    public bool hasLastQuestClaimedDate { get { return HasComponent(MetaComponentsLookup.LastQuestClaimedDate); } }

    public void AddLastQuestClaimedDate(System.DateTime newValue) {
        var index = MetaComponentsLookup.LastQuestClaimedDate;
        var component = (Zalvevex.Quests.LastQuestClaimedDateComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastQuestClaimedDateComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLastQuestClaimedDate(System.DateTime newValue) {
        var index = MetaComponentsLookup.LastQuestClaimedDate;
        var component = (Zalvevex.Quests.LastQuestClaimedDateComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastQuestClaimedDateComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddLastQuestClaimedDateListener(Zalvevex.Quests.ILastQuestClaimedDateListener newListener) {
        var index = MetaComponentsLookup.LastQuestClaimedDateListener;
        var component = (Zalvevex.Quests.LastQuestClaimedDateListenerComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastQuestClaimedDateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void AddLastRerolledQuest(Zalvevex.Quests.Quest newValue) {
        var index = MetaComponentsLookup.LastRerolledQuest;
        var component = (Zalvevex.Quests.LastRerolledQuestComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastRerolledQuestComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLastRerolledQuest(Zalvevex.Quests.Quest newValue) {
        var index = MetaComponentsLookup.LastRerolledQuest;
        var component = (Zalvevex.Quests.LastRerolledQuestComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastRerolledQuestComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Quests.LastTimeQuestsVisibleDateComponent lastTimeQuestsVisibleDate { get { return (Zalvevex.Quests.LastTimeQuestsVisibleDateComponent)GetComponent(MetaComponentsLookup.LastTimeQuestsVisibleDate); } }
    public bool hasLastTimeQuestsVisibleDate { get { return HasComponent(MetaComponentsLookup.LastTimeQuestsVisibleDate); } }

    public void AddLastTimeQuestsVisibleDate(System.DateTime newValue) {
        var index = MetaComponentsLookup.LastTimeQuestsVisibleDate;
        var component = (Zalvevex.Quests.LastTimeQuestsVisibleDateComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastTimeQuestsVisibleDateComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLastTimeQuestsVisibleDate(System.DateTime newValue) {
        var index = MetaComponentsLookup.LastTimeQuestsVisibleDate;
        var component = (Zalvevex.Quests.LastTimeQuestsVisibleDateComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastTimeQuestsVisibleDateComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddLastTimeQuestsVisibleDateListener(Zalvevex.Quests.ILastTimeQuestsVisibleDateListener newListener) {
        var index = MetaComponentsLookup.LastTimeQuestsVisibleDateListener;
        var component = (Zalvevex.Quests.LastTimeQuestsVisibleDateListenerComponent)CreateComponent(index, typeof(Zalvevex.Quests.LastTimeQuestsVisibleDateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.Quests.NewQuestForcedComponent newQuestForcedComponent = new Zalvevex.Quests.NewQuestForcedComponent();

    public bool isNewQuestForced {
        get { return HasComponent(MetaComponentsLookup.NewQuestForced); }
        set { if (value != isNewQuestForced) { if (value) AddComponent(MetaComponentsLookup.NewQuestForced, newQuestForcedComponent); else RemoveComponent(MetaComponentsLookup.NewQuestForced); } }
    }

    public Zalvevex.Quests.ProgressComponent progress { get { return (Zalvevex.Quests.ProgressComponent)GetComponent(MetaComponentsLookup.Progress); } }

    public Zalvevex.Quests.QuestAssetComponent questAsset { get { return (Zalvevex.Quests.QuestAssetComponent)GetComponent(MetaComponentsLookup.QuestAsset); } }

    public bool hasQuest { get { return HasComponent(MetaComponentsLookup.Quest); } }

    public Zalvevex.Quests.QuestGoalComponent questGoal { get { return (Zalvevex.Quests.QuestGoalComponent)GetComponent(MetaComponentsLookup.QuestGoal); } }
    public bool hasQuestGoal { get { return HasComponent(MetaComponentsLookup.QuestGoal); } }

    public void AddQuestListener(Zalvevex.Quests.IQuestListener newListener) {
        var index = MetaComponentsLookup.QuestListener;
        var component = (Zalvevex.Quests.QuestListenerComponent)CreateComponent(index, typeof(Zalvevex.Quests.QuestListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public Zalvevex.Quests.QuestParametersComponent questParameters { get { return (Zalvevex.Quests.QuestParametersComponent)GetComponent(MetaComponentsLookup.QuestParameters); } }
    public bool hasQuestParameters { get { return HasComponent(MetaComponentsLookup.QuestParameters); } }

    public Zalvevex.Quests.QuestTierComponent questTier { get { return (Zalvevex.Quests.QuestTierComponent)GetComponent(MetaComponentsLookup.QuestTier); } }
    public bool hasQuestTier { get { return HasComponent(MetaComponentsLookup.QuestTier); } }

    public Zalvevex.Quests.StartingQuestsProgressComponent startingQuestsProgress { get { return (Zalvevex.Quests.StartingQuestsProgressComponent)GetComponent(MetaComponentsLookup.StartingQuestsProgress); } }
    public bool hasStartingQuestsProgress { get { return HasComponent(MetaComponentsLookup.StartingQuestsProgress); } }

    public void AddStartingQuestsProgress(int newValue) {
        var index = MetaComponentsLookup.StartingQuestsProgress;
        var component = (Zalvevex.Quests.StartingQuestsProgressComponent)CreateComponent(index, typeof(Zalvevex.Quests.StartingQuestsProgressComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStartingQuestsProgress(int newValue) {
        var index = MetaComponentsLookup.StartingQuestsProgress;
        var component = (Zalvevex.Quests.StartingQuestsProgressComponent)CreateComponent(index, typeof(Zalvevex.Quests.StartingQuestsProgressComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddTimeToNextQuestListener(Zalvevex.Quests.ITimeToNextQuestListener newListener) {
        var index = MetaComponentsLookup.TimeToNextQuestListener;
        var component = (Zalvevex.Quests.TimeToNextQuestListenerComponent)CreateComponent(index, typeof(Zalvevex.Quests.TimeToNextQuestListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public Zalvevex.RateUs.HasRatedUsComponent hasRatedUs { get { return (Zalvevex.RateUs.HasRatedUsComponent)GetComponent(MetaComponentsLookup.HasRatedUs); } }
    public bool hasHasRatedUs { get { return HasComponent(MetaComponentsLookup.HasRatedUs); } }

    public void AddHasRatedUs(bool newValue) {
        var index = MetaComponentsLookup.HasRatedUs;
        var component = (Zalvevex.RateUs.HasRatedUsComponent)CreateComponent(index, typeof(Zalvevex.RateUs.HasRatedUsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHasRatedUs(bool newValue) {
        var index = MetaComponentsLookup.HasRatedUs;
        var component = (Zalvevex.RateUs.HasRatedUsComponent)CreateComponent(index, typeof(Zalvevex.RateUs.HasRatedUsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.RateUs.LastRateUsShownDateComponent lastRateUsShownDate { get { return (Zalvevex.RateUs.LastRateUsShownDateComponent)GetComponent(MetaComponentsLookup.LastRateUsShownDate); } }
    public bool hasLastRateUsShownDate { get { return HasComponent(MetaComponentsLookup.LastRateUsShownDate); } }

    public void AddLastRateUsShownDate(System.DateTime newValue) {
        var index = MetaComponentsLookup.LastRateUsShownDate;
        var component = (Zalvevex.RateUs.LastRateUsShownDateComponent)CreateComponent(index, typeof(Zalvevex.RateUs.LastRateUsShownDateComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLastRateUsShownDate(System.DateTime newValue) {
        var index = MetaComponentsLookup.LastRateUsShownDate;
        var component = (Zalvevex.RateUs.LastRateUsShownDateComponent)CreateComponent(index, typeof(Zalvevex.RateUs.LastRateUsShownDateComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }
}
