/*
 * Gives the meta entity typed accessors for biome, cloud-save, ad, save, destroy, game-state,
 * level, quest and rating data, each kept as a component at a fixed MetaComponentsLookup index. A
 * value component comes with a getter that casts GetComponent's result, sometimes a has-check, an
 * Add and sometimes a Replace, and each Add or Replace builds a new component from its arguments.
 * A flag component is a bool property that adds or removes one shared empty instance. A listener
 * component holds one interface reference. A getter may only be read after its component was
 * added, and Add may not be called twice without a removal in between.
 */
using System;
using Zalvevex;
using Zalvevex.Board;
using Zalvevex.Common;
using Zalvevex.Inventory.MetaLevel;
using Zalvevex.Quests;
using Zalvevex.RateUs;

public sealed partial class MetaEntity : Entitas.Entity {

    /// <summary>
    /// The getter only casts what sits at the BiomeChangedListener index, and this component has no
    /// has-check, so callers must already know the listener was added, because Entitas throws when
    /// the index is empty.
    /// </summary>
    public BiomeChangedListenerComponent biomeChangedListener => (BiomeChangedListenerComponent)GetComponent(MetaComponentsLookup.BiomeChangedListener);

    /// <summary>
    /// Entitas throws from AddComponent when the index is already filled, and there is no Replace
    /// for this listener, so swapping listeners needs a RemoveComponent at this index first.
    /// </summary>
    public void AddBiomeChangedListener(IBiomeChangedListener newListener) {
        AddComponent(MetaComponentsLookup.BiomeChangedListener, new BiomeChangedListenerComponent { listener = newListener });
    }

    /// <summary>
    /// Nothing is written into this instance, so every entity that carries the flag shares it and
    /// setting the flag allocates nothing.
    /// </summary>
    static readonly BonfireVisitedComponent bonfireVisitedComponent = new BonfireVisitedComponent();

    public bool isBonfireVisited {
        get { return HasComponent(MetaComponentsLookup.BonfireVisited); }
        // The setter compares against the current state first, so setting true twice, or false on
        // an entity without the flag, does nothing instead of a duplicate add or a removal of a
        // missing component, both of which Entitas rejects; only a real change raises an added or
        // removed event.
        set { if (value != isBonfireVisited) { if (value) AddComponent(MetaComponentsLookup.BonfireVisited, bonfireVisitedComponent); else RemoveComponent(MetaComponentsLookup.BonfireVisited); } }
    }

    public CurrentBiomeComponent currentBiome => (CurrentBiomeComponent)GetComponent(MetaComponentsLookup.CurrentBiome);
    public bool hasCurrentBiome => HasComponent(MetaComponentsLookup.CurrentBiome);

    /// <summary>
    /// The biome and the float distance where it starts are stored together in one component, so
    /// readers never see a new biome paired with the old start distance.
    /// </summary>
    public void AddCurrentBiome(Biome newValue, float newStartDistance) {
        AddComponent(MetaComponentsLookup.CurrentBiome, new CurrentBiomeComponent { value = newValue, startDistance = newStartDistance });
    }

    /// <summary>
    /// A new component is built instead of mutating the current one. Entitas adds it when the index
    /// is empty and otherwise swaps it in and raises a replaced event, which is what code watching
    /// CurrentBiome reacts to.
    /// </summary>
    public void ReplaceCurrentBiome(Biome newValue, float newStartDistance) {
        ReplaceComponent(MetaComponentsLookup.CurrentBiome, new CurrentBiomeComponent { value = newValue, startDistance = newStartDistance });
    }

    public NewUnlockedBiomeComponent newUnlockedBiome => (NewUnlockedBiomeComponent)GetComponent(MetaComponentsLookup.NewUnlockedBiome);
    public bool hasNewUnlockedBiome => HasComponent(MetaComponentsLookup.NewUnlockedBiome);

    /// <summary>
    /// This throws if the entity already has a NewUnlockedBiome, while ReplaceNewUnlockedBiome
    /// accepts both cases.
    /// </summary>
    public void AddNewUnlockedBiome(Biome newValue) {
        AddComponent(MetaComponentsLookup.NewUnlockedBiome, new NewUnlockedBiomeComponent { value = newValue });
    }

    public void ReplaceNewUnlockedBiome(Biome newValue) {
        ReplaceComponent(MetaComponentsLookup.NewUnlockedBiome, new NewUnlockedBiomeComponent { value = newValue });
    }

    public NewUnlockedBiomeListenerComponent newUnlockedBiomeListener => (NewUnlockedBiomeListenerComponent)GetComponent(MetaComponentsLookup.NewUnlockedBiomeListener);

    public void AddNewUnlockedBiomeListener(INewUnlockedBiomeListener newListener) {
        AddComponent(MetaComponentsLookup.NewUnlockedBiomeListener, new NewUnlockedBiomeListenerComponent { listener = newListener });
    }

    /// <summary>
    /// There is no has-check for PreviousBiome, so a caller that is unsure it was set can use
    /// ReplacePreviousBiome, which also works on an empty index.
    /// </summary>
    public PreviousBiomeComponent previousBiome => (PreviousBiomeComponent)GetComponent(MetaComponentsLookup.PreviousBiome);

    public void AddPreviousBiome(Biome newValue) {
        AddComponent(MetaComponentsLookup.PreviousBiome, new PreviousBiomeComponent { value = newValue });
    }

    public void ReplacePreviousBiome(Biome newValue) {
        ReplaceComponent(MetaComponentsLookup.PreviousBiome, new PreviousBiomeComponent { value = newValue });
    }

    public StartingBiomeComponent startingBiome => (StartingBiomeComponent)GetComponent(MetaComponentsLookup.StartingBiome);
    public bool hasStartingBiome => HasComponent(MetaComponentsLookup.StartingBiome);

    public void AddStartingBiome(Biome newValue) {
        AddComponent(MetaComponentsLookup.StartingBiome, new StartingBiomeComponent { value = newValue });
    }

    public void ReplaceStartingBiome(Biome newValue) {
        ReplaceComponent(MetaComponentsLookup.StartingBiome, new StartingBiomeComponent { value = newValue });
    }

    public UnlockedBiomeComponent unlockedBiome => (UnlockedBiomeComponent)GetComponent(MetaComponentsLookup.UnlockedBiome);
    public bool hasUnlockedBiome => HasComponent(MetaComponentsLookup.UnlockedBiome);

    /// <summary>
    /// UnlockedBiome has only Add, so its value cannot be changed in place; changing it means
    /// RemoveComponent at this index followed by Add.
    /// </summary>
    public void AddUnlockedBiome(Biome newValue) {
        AddComponent(MetaComponentsLookup.UnlockedBiome, new UnlockedBiomeComponent { value = newValue });
    }

    public UnlockedBiomeListenerComponent unlockedBiomeListener => (UnlockedBiomeListenerComponent)GetComponent(MetaComponentsLookup.UnlockedBiomeListener);

    public void AddUnlockedBiomeListener(IUnlockedBiomeListener newListener) {
        AddComponent(MetaComponentsLookup.UnlockedBiomeListener, new UnlockedBiomeListenerComponent { listener = newListener });
    }

    static readonly CloudSaveSyncCompletedComponent cloudSaveSyncCompletedComponent = new CloudSaveSyncCompletedComponent();

    public bool flagCloudSaveSyncCompleted {
        get { return HasComponent(MetaComponentsLookup.CloudSaveSyncCompleted); }
        // Same guarded add/remove as isBonfireVisited, using its own shared empty instance.
        set { if (value != flagCloudSaveSyncCompleted) { if (value) AddComponent(MetaComponentsLookup.CloudSaveSyncCompleted, cloudSaveSyncCompletedComponent); else RemoveComponent(MetaComponentsLookup.CloudSaveSyncCompleted); } }
    }

    public RewardedAdReadyComponent rewardedAdReady => (RewardedAdReadyComponent)GetComponent(MetaComponentsLookup.RewardedAdReady);
    public bool hasRewardedAdReady => HasComponent(MetaComponentsLookup.RewardedAdReady);

    /// <summary>
    /// Presence and value are separate here: an entity can hold this component with value false, so
    /// hasRewardedAdReady alone does not mean an ad is ready.
    /// </summary>
    public void AddRewardedAdReady(bool newValue) {
        AddComponent(MetaComponentsLookup.RewardedAdReady, new RewardedAdReadyComponent { value = newValue });
    }

    public void ReplaceRewardedAdReady(bool newValue) {
        ReplaceComponent(MetaComponentsLookup.RewardedAdReady, new RewardedAdReadyComponent { value = newValue });
    }

    public RewardedAdReadyListenerComponent rewardedAdReadyListener => (RewardedAdReadyListenerComponent)GetComponent(MetaComponentsLookup.RewardedAdReadyListener);

    public void AddRewardedAdReadyListener(IRewardedAdReadyListener newListener) {
        AddComponent(MetaComponentsLookup.RewardedAdReadyListener, new RewardedAdReadyListenerComponent { listener = newListener });
    }

    static readonly SaveRequestComponent saveRequestComponent = new SaveRequestComponent();

    public bool flagSaveRequest {
        get { return HasComponent(MetaComponentsLookup.SaveRequest); }
        // Because of the guard, a second true while a save request is still pending is absorbed
        // and raises no new added event; the request is seen again only after something sets it
        // false.
        set { if (value != flagSaveRequest) { if (value) AddComponent(MetaComponentsLookup.SaveRequest, saveRequestComponent); else RemoveComponent(MetaComponentsLookup.SaveRequest); } }
    }

    static readonly DestroyComponent destroyComponent = new DestroyComponent();

    public bool flagDestroy {
        get { return HasComponent(MetaComponentsLookup.Destroy); }
        // Setting the flag only marks the entity; nothing here removes it from its context.
        set { if (value != flagDestroy) { if (value) AddComponent(MetaComponentsLookup.Destroy, destroyComponent); else RemoveComponent(MetaComponentsLookup.Destroy); } }
    }

    public GameStateComponent gameState => (GameStateComponent)GetComponent(MetaComponentsLookup.GameState);
    public bool hasGameState => HasComponent(MetaComponentsLookup.GameState);

    /// <summary>
    /// The component does not move current into previous by itself, so the caller passes both, for
    /// example the old gameState.current as newPrevious.
    /// </summary>
    public void AddGameState(GameState newCurrent, GameState newPrevious) {
        AddComponent(MetaComponentsLookup.GameState, new GameStateComponent { current = newCurrent, previous = newPrevious });
    }

    public void ReplaceGameState(GameState newCurrent, GameState newPrevious) {
        ReplaceComponent(MetaComponentsLookup.GameState, new GameStateComponent { current = newCurrent, previous = newPrevious });
    }

    public GameStateListenerComponent gameStateListener => (GameStateListenerComponent)GetComponent(MetaComponentsLookup.GameStateListener);

    public void AddGameStateListener(IGameStateListener newListener) {
        AddComponent(MetaComponentsLookup.GameStateListener, new GameStateListenerComponent { listener = newListener });
    }

    /// <summary>
    /// There is no has-check for MetaLevel, so reading this getter before AddMetaLevel or
    /// ReplaceMetaLevel throws.
    /// </summary>
    public MetaLevelComponent metaLevel => (MetaLevelComponent)GetComponent(MetaComponentsLookup.MetaLevel);

    public void AddMetaLevel(float newValue) {
        AddComponent(MetaComponentsLookup.MetaLevel, new MetaLevelComponent { value = newValue });
    }

    public void ReplaceMetaLevel(float newValue) {
        ReplaceComponent(MetaComponentsLookup.MetaLevel, new MetaLevelComponent { value = newValue });
    }

    public ClaimedTimeComponent claimedTime => (ClaimedTimeComponent)GetComponent(MetaComponentsLookup.ClaimedTime);

    /// <summary>
    /// ClaimedTime has neither a has-check nor a Replace, so it is set once per entity unless it is
    /// removed first.
    /// </summary>
    public void AddClaimedTime(DateTime newValue) {
        AddComponent(MetaComponentsLookup.ClaimedTime, new ClaimedTimeComponent { value = newValue });
    }

    public HasFinishedStartingQuestsComponent hasFinishedStartingQuests => (HasFinishedStartingQuestsComponent)GetComponent(MetaComponentsLookup.HasFinishedStartingQuests);
    /// <summary>
    /// The doubled prefix comes from the component's own name: this checks presence, while
    /// hasFinishedStartingQuests.value holds the bool itself.
    /// </summary>
    public bool hasHasFinishedStartingQuests => HasComponent(MetaComponentsLookup.HasFinishedStartingQuests);

    public void AddHasFinishedStartingQuests(bool newValue) {
        AddComponent(MetaComponentsLookup.HasFinishedStartingQuests, new HasFinishedStartingQuestsComponent { value = newValue });
    }

    public void ReplaceHasFinishedStartingQuests(bool newValue) {
        ReplaceComponent(MetaComponentsLookup.HasFinishedStartingQuests, new HasFinishedStartingQuestsComponent { value = newValue });
    }

    public LastQuestClaimedDateComponent lastQuestClaimedDate => (LastQuestClaimedDateComponent)GetComponent(MetaComponentsLookup.LastQuestClaimedDate);
    public bool hasLastQuestClaimedDate => HasComponent(MetaComponentsLookup.LastQuestClaimedDate);

    /// <summary>
    /// The DateTime is stored exactly as passed; nothing here converts it between local and UTC
    /// time.
    /// </summary>
    public void AddLastQuestClaimedDate(DateTime newValue) {
        AddComponent(MetaComponentsLookup.LastQuestClaimedDate, new LastQuestClaimedDateComponent { value = newValue });
    }

    public void ReplaceLastQuestClaimedDate(DateTime newValue) {
        ReplaceComponent(MetaComponentsLookup.LastQuestClaimedDate, new LastQuestClaimedDateComponent { value = newValue });
    }

    public LastQuestClaimedDateListenerComponent lastQuestClaimedDateListener => (LastQuestClaimedDateListenerComponent)GetComponent(MetaComponentsLookup.LastQuestClaimedDateListener);

    public void AddLastQuestClaimedDateListener(ILastQuestClaimedDateListener newListener) {
        AddComponent(MetaComponentsLookup.LastQuestClaimedDateListener, new LastQuestClaimedDateListenerComponent { listener = newListener });
    }

    public LastRerolledQuestComponent lastRerolledQuest => (LastRerolledQuestComponent)GetComponent(MetaComponentsLookup.LastRerolledQuest);
    public bool hasLastRerolledQuest => HasComponent(MetaComponentsLookup.LastRerolledQuest);

    /// <summary>
    /// The Quest reference is stored as given, so later changes to that object show through this
    /// component.
    /// </summary>
    public void AddLastRerolledQuest(Quest newValue) {
        AddComponent(MetaComponentsLookup.LastRerolledQuest, new LastRerolledQuestComponent { value = newValue });
    }

    public void ReplaceLastRerolledQuest(Quest newValue) {
        ReplaceComponent(MetaComponentsLookup.LastRerolledQuest, new LastRerolledQuestComponent { value = newValue });
    }

    public LastTimeQuestsVisibleDateComponent lastTimeQuestsVisibleDate => (LastTimeQuestsVisibleDateComponent)GetComponent(MetaComponentsLookup.LastTimeQuestsVisibleDate);
    public bool hasLastTimeQuestsVisibleDate => HasComponent(MetaComponentsLookup.LastTimeQuestsVisibleDate);

    public void AddLastTimeQuestsVisibleDate(DateTime newValue) {
        AddComponent(MetaComponentsLookup.LastTimeQuestsVisibleDate, new LastTimeQuestsVisibleDateComponent { value = newValue });
    }

    public void ReplaceLastTimeQuestsVisibleDate(DateTime newValue) {
        ReplaceComponent(MetaComponentsLookup.LastTimeQuestsVisibleDate, new LastTimeQuestsVisibleDateComponent { value = newValue });
    }

    public LastTimeQuestsVisibleDateListenerComponent lastTimeQuestsVisibleDateListener => (LastTimeQuestsVisibleDateListenerComponent)GetComponent(MetaComponentsLookup.LastTimeQuestsVisibleDateListener);

    public void AddLastTimeQuestsVisibleDateListener(ILastTimeQuestsVisibleDateListener newListener) {
        AddComponent(MetaComponentsLookup.LastTimeQuestsVisibleDateListener, new LastTimeQuestsVisibleDateListenerComponent { listener = newListener });
    }

    static readonly NewQuestForcedComponent newQuestForcedComponent = new NewQuestForcedComponent();

    public bool isNewQuestForced {
        get { return HasComponent(MetaComponentsLookup.NewQuestForced); }
        // Same guarded add/remove pattern with a shared empty instance as the other flags.
        set { if (value != isNewQuestForced) { if (value) AddComponent(MetaComponentsLookup.NewQuestForced, newQuestForcedComponent); else RemoveComponent(MetaComponentsLookup.NewQuestForced); } }
    }

    /// <summary>
    /// There is no has-check, so reading progress needs AddProgress or ReplaceProgress to have run
    /// on this entity.
    /// </summary>
    public ProgressComponent progress => (ProgressComponent)GetComponent(MetaComponentsLookup.Progress);

    public void AddProgress(int newValue) {
        AddComponent(MetaComponentsLookup.Progress, new ProgressComponent { value = newValue });
    }

    public void ReplaceProgress(int newValue) {
        ReplaceComponent(MetaComponentsLookup.Progress, new ProgressComponent { value = newValue });
    }

    public QuestAssetComponent questAsset => (QuestAssetComponent)GetComponent(MetaComponentsLookup.QuestAsset);

    /// <summary>
    /// The field is named asset rather than value; there is no Replace, so the asset is fixed once
    /// added.
    /// </summary>
    public void AddQuestAsset(Quest newAsset) {
        AddComponent(MetaComponentsLookup.QuestAsset, new QuestAssetComponent { asset = newAsset });
    }

    public bool hasQuest => HasComponent(MetaComponentsLookup.Quest);

    /// <summary>
    /// Unlike the other adds, this takes an instance from the entity's component pool for this
    /// index through CreateComponent, or creates one if the pool is empty. Only the component's
    /// presence is read, through hasQuest.
    /// </summary>
    public void AddQuest() {
        var index = MetaComponentsLookup.Quest;
        AddComponent(index, CreateComponent(index, typeof(QuestComponent)));
    }

    public QuestGoalComponent questGoal => (QuestGoalComponent)GetComponent(MetaComponentsLookup.QuestGoal);
    public bool hasQuestGoal => HasComponent(MetaComponentsLookup.QuestGoal);

    /// <summary>
    /// QuestGoal has only Add, so a goal set here cannot be replaced without removing the component
    /// first.
    /// </summary>
    public void AddQuestGoal(int newValue) {
        AddComponent(MetaComponentsLookup.QuestGoal, new QuestGoalComponent { value = newValue });
    }

    public QuestListenerComponent questListener => (QuestListenerComponent)GetComponent(MetaComponentsLookup.QuestListener);

    public void AddQuestListener(IQuestListener newListener) {
        AddComponent(MetaComponentsLookup.QuestListener, new QuestListenerComponent { listener = newListener });
    }

    public QuestParametersComponent questParameters => (QuestParametersComponent)GetComponent(MetaComponentsLookup.QuestParameters);
    public bool hasQuestParameters => HasComponent(MetaComponentsLookup.QuestParameters);

    /// <summary>
    /// The array is stored by reference, not copied, so a caller that later writes into the same
    /// array changes what this component holds.
    /// </summary>
    public void AddQuestParameters(string[] newParameters) {
        AddComponent(MetaComponentsLookup.QuestParameters, new QuestParametersComponent { parameters = newParameters });
    }

    public QuestTierComponent questTier => (QuestTierComponent)GetComponent(MetaComponentsLookup.QuestTier);
    public bool hasQuestTier => HasComponent(MetaComponentsLookup.QuestTier);

    /// <summary>
    /// QuestTier is add-only like QuestGoal; a second call on the same entity throws.
    /// </summary>
    public void AddQuestTier(int newValue) {
        AddComponent(MetaComponentsLookup.QuestTier, new QuestTierComponent { value = newValue });
    }

    public StartingQuestsProgressComponent startingQuestsProgress => (StartingQuestsProgressComponent)GetComponent(MetaComponentsLookup.StartingQuestsProgress);
    public bool hasStartingQuestsProgress => HasComponent(MetaComponentsLookup.StartingQuestsProgress);

    public void AddStartingQuestsProgress(int newValue) {
        AddComponent(MetaComponentsLookup.StartingQuestsProgress, new StartingQuestsProgressComponent { value = newValue });
    }

    /// <summary>
    /// Replace also works before any Add, so callers may use it alone to set or update
    /// starting-quest progress.
    /// </summary>
    public void ReplaceStartingQuestsProgress(int newValue) {
        ReplaceComponent(MetaComponentsLookup.StartingQuestsProgress, new StartingQuestsProgressComponent { value = newValue });
    }

    public TimeToNextQuestComponent timeToNextQuest => (TimeToNextQuestComponent)GetComponent(MetaComponentsLookup.TimeToNextQuest);
    public bool hasTimeToNextQuest => HasComponent(MetaComponentsLookup.TimeToNextQuest);

    /// <summary>
    /// The float is stored as given; nothing here clamps it or checks it against zero or negative
    /// values.
    /// </summary>
    public void AddTimeToNextQuest(float newValue) {
        AddComponent(MetaComponentsLookup.TimeToNextQuest, new TimeToNextQuestComponent { value = newValue });
    }

    public void ReplaceTimeToNextQuest(float newValue) {
        ReplaceComponent(MetaComponentsLookup.TimeToNextQuest, new TimeToNextQuestComponent { value = newValue });
    }

    public TimeToNextQuestListenerComponent timeToNextQuestListener => (TimeToNextQuestListenerComponent)GetComponent(MetaComponentsLookup.TimeToNextQuestListener);

    public void AddTimeToNextQuestListener(ITimeToNextQuestListener newListener) {
        AddComponent(MetaComponentsLookup.TimeToNextQuestListener, new TimeToNextQuestListenerComponent { listener = newListener });
    }

    public HasRatedUsComponent hasRatedUs => (HasRatedUsComponent)GetComponent(MetaComponentsLookup.HasRatedUs);
    public bool hasHasRatedUs => HasComponent(MetaComponentsLookup.HasRatedUs);

    /// <summary>
    /// As with RewardedAdReady, presence and value differ: hasHasRatedUs can be true while
    /// hasRatedUs.value is false.
    /// </summary>
    public void AddHasRatedUs(bool newValue) {
        AddComponent(MetaComponentsLookup.HasRatedUs, new HasRatedUsComponent { value = newValue });
    }

    public void ReplaceHasRatedUs(bool newValue) {
        ReplaceComponent(MetaComponentsLookup.HasRatedUs, new HasRatedUsComponent { value = newValue });
    }

    public LastRateUsShownDateComponent lastRateUsShownDate => (LastRateUsShownDateComponent)GetComponent(MetaComponentsLookup.LastRateUsShownDate);
    public bool hasLastRateUsShownDate => HasComponent(MetaComponentsLookup.LastRateUsShownDate);

    public void AddLastRateUsShownDate(DateTime newValue) {
        AddComponent(MetaComponentsLookup.LastRateUsShownDate, new LastRateUsShownDateComponent { value = newValue });
    }

    /// <summary>
    /// This is the last rating accessor; like the others it builds a fresh component, so listeners
    /// see a replaced event even when the date is unchanged.
    /// </summary>
    public void ReplaceLastRateUsShownDate(DateTime newValue) {
        ReplaceComponent(MetaComponentsLookup.LastRateUsShownDate, new LastRateUsShownDateComponent { value = newValue });
    }
}
