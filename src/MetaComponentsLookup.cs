/// <summary>
/// Maps each meta component to a fixed integer index that MetaEntity and MetaContext use to store
/// and find it. The constants run from 0 to 38 without gaps, and TotalComponents, 39, is one past
/// the last and gives the context its component count. componentNames and componentTypes list the
/// same components in the same order, so position i in each matches constant i. Adding, removing or
/// reordering a component means changing the constants and both arrays together, or names, types
/// and indices fall out of step. MetaContext hands both arrays to its ContextInfo.
/// </summary>
public static class MetaComponentsLookup {

    public const int BiomeChangedListener = 0;
    public const int BlendedBiome = 1;
    public const int BlendingBiome = 2;
    public const int BonfireVisited = 3;
    public const int CurrentBiome = 4;
    public const int NewUnlockedBiome = 5;
    public const int NewUnlockedBiomeListener = 6;
    public const int PreviousBiome = 7;
    public const int StartingBiome = 8;
    public const int UnlockedBiome = 9;
    public const int UnlockedBiomeListener = 10;
    public const int CloudSaveSyncCompleted = 11;
    public const int RewardedAdReady = 12;
    public const int RewardedAdReadyListener = 13;
    public const int SaveRequest = 14;
    public const int Destroy = 15;
    public const int GameState = 16;
    public const int GameStateListener = 17;
    public const int MetaLevel = 18;
    public const int ClaimedTime = 19;
    public const int HasFinishedStartingQuests = 20;
    public const int LastQuestClaimedDate = 21;
    public const int LastQuestClaimedDateListener = 22;
    public const int LastRerolledQuest = 23;
    public const int LastTimeQuestsVisibleDate = 24;
    public const int LastTimeQuestsVisibleDateListener = 25;
    public const int NewQuestForced = 26;
    public const int Progress = 27;
    public const int QuestAsset = 28;
    public const int Quest = 29;
    public const int QuestGoal = 30;
    public const int QuestListener = 31;
    public const int QuestParameters = 32;
    public const int QuestTier = 33;
    public const int StartingQuestsProgress = 34;
    public const int TimeToNextQuest = 35;
    public const int TimeToNextQuestListener = 36;
    public const int HasRatedUs = 37;
    public const int LastRateUsShownDate = 38;

    public const int TotalComponents = 39;

    public static readonly string[] componentNames = {
        "BiomeChangedListener",
        "BlendedBiome",
        "BlendingBiome",
        "BonfireVisited",
        "CurrentBiome",
        "NewUnlockedBiome",
        "NewUnlockedBiomeListener",
        "PreviousBiome",
        "StartingBiome",
        "UnlockedBiome",
        "UnlockedBiomeListener",
        "CloudSaveSyncCompleted",
        "RewardedAdReady",
        "RewardedAdReadyListener",
        "SaveRequest",
        "Destroy",
        "GameState",
        "GameStateListener",
        "MetaLevel",
        "ClaimedTime",
        "HasFinishedStartingQuests",
        "LastQuestClaimedDate",
        "LastQuestClaimedDateListener",
        "LastRerolledQuest",
        "LastTimeQuestsVisibleDate",
        "LastTimeQuestsVisibleDateListener",
        "NewQuestForced",
        "Progress",
        "QuestAsset",
        "Quest",
        "QuestGoal",
        "QuestListener",
        "QuestParameters",
        "QuestTier",
        "StartingQuestsProgress",
        "TimeToNextQuest",
        "TimeToNextQuestListener",
        "HasRatedUs",
        "LastRateUsShownDate"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(Zalvevex.Board.BiomeChangedListenerComponent),
        typeof(Zalvevex.Board.BlendedBiomeComponent),
        typeof(Zalvevex.Board.BlendingBiomeComponent),
        typeof(Zalvevex.Board.BonfireVisitedComponent),
        typeof(Zalvevex.Board.CurrentBiomeComponent),
        typeof(Zalvevex.Board.NewUnlockedBiomeComponent),
        typeof(Zalvevex.Board.NewUnlockedBiomeListenerComponent),
        typeof(Zalvevex.Board.PreviousBiomeComponent),
        typeof(Zalvevex.Board.StartingBiomeComponent),
        typeof(Zalvevex.Board.UnlockedBiomeComponent),
        typeof(Zalvevex.Board.UnlockedBiomeListenerComponent),
        typeof(Zalvevex.CloudSaveSyncCompletedComponent),
        typeof(Zalvevex.Common.RewardedAdReadyComponent),
        typeof(Zalvevex.Common.RewardedAdReadyListenerComponent),
        typeof(Zalvevex.Common.SaveRequestComponent),
        typeof(Zalvevex.DestroyComponent),
        typeof(Zalvevex.GameStateComponent),
        typeof(Zalvevex.GameStateListenerComponent),
        typeof(Zalvevex.Inventory.MetaLevel.MetaLevelComponent),
        typeof(Zalvevex.Quests.ClaimedTimeComponent),
        typeof(Zalvevex.Quests.HasFinishedStartingQuestsComponent),
        typeof(Zalvevex.Quests.LastQuestClaimedDateComponent),
        typeof(Zalvevex.Quests.LastQuestClaimedDateListenerComponent),
        typeof(Zalvevex.Quests.LastRerolledQuestComponent),
        typeof(Zalvevex.Quests.LastTimeQuestsVisibleDateComponent),
        typeof(Zalvevex.Quests.LastTimeQuestsVisibleDateListenerComponent),
        typeof(Zalvevex.Quests.NewQuestForcedComponent),
        typeof(Zalvevex.Quests.ProgressComponent),
        typeof(Zalvevex.Quests.QuestAssetComponent),
        typeof(Zalvevex.Quests.QuestComponent),
        typeof(Zalvevex.Quests.QuestGoalComponent),
        typeof(Zalvevex.Quests.QuestListenerComponent),
        typeof(Zalvevex.Quests.QuestParametersComponent),
        typeof(Zalvevex.Quests.QuestTierComponent),
        typeof(Zalvevex.Quests.StartingQuestsProgressComponent),
        typeof(Zalvevex.Quests.TimeToNextQuestComponent),
        typeof(Zalvevex.Quests.TimeToNextQuestListenerComponent),
        typeof(Zalvevex.RateUs.HasRatedUsComponent),
        typeof(Zalvevex.RateUs.LastRateUsShownDateComponent)
    };
}
