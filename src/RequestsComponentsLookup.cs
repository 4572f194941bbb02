/// <summary>
/// Gives each component of the Requests context a fixed integer index and keeps name and type
/// arrays in the same order. Entry i of componentNames and entry i of componentTypes describe the
/// component whose constant equals i. For example, 10 is "DirectionChangeQueue" and
/// DirectionChangeQueueComponent. RequestsContext passes TotalComponents and both arrays to its
/// base Context, so the constants, the count and the array order must change together.
/// </summary>
public static class RequestsComponentsLookup {

    /// <summary>
    /// The indices run from 0 to 18 without gaps. Each one is the slot an entity uses for that
    /// component, so renumbering one moves it to a different slot.
    /// </summary>
    public const int ChangeStartingBiomeRequest = 0;
    public const int RebuildBoardRequest = 1;
    public const int PrewarmAssetsRequest = 2;
    public const int Destroy = 3;
    public const int ExpBonusRequest = 4;
    public const int ImmortalityRequest = 5;
    public const int LootCoinChanceRequest = 6;
    public const int LevelModifierRequest = 7;
    public const int VelocityModifierRequest = 8;
    public const int GachaDrawRequested = 9;
    public const int DirectionChangeQueue = 10;
    public const int TapInput = 11;
    public const int LevelUp = 12;
    public const int ChangeSkinRequest = 13;
    public const int EquipSkinRequest = 14;
    public const int ExtraLifesRequest = 15;
    public const int IncreaseSkinExperienceRequest = 16;
    public const int InvincibilityRequest = 17;
    public const int UnlockSkinRequest = 18;

    /// <summary>
    /// This is the highest index plus one (18 + 1 = 19). A new component needs this raised;
    /// otherwise its index falls outside the context's component slots.
    /// </summary>
    public const int TotalComponents = 19;

    /// <summary>
    /// These are in index order, so componentNames[ExpBonusRequest] (index 4) is "ExpBonusRequest".
    /// RequestsContext hands them to ContextInfo.
    /// </summary>
    public static readonly string[] componentNames = {
        "ChangeStartingBiomeRequest",
        "RebuildBoardRequest",
        "PrewarmAssetsRequest",
        "Destroy",
        "ExpBonusRequest",
        "ImmortalityRequest",
        "LootCoinChanceRequest",
        "LevelModifierRequest",
        "VelocityModifierRequest",
        "GachaDrawRequested",
        "DirectionChangeQueue",
        "TapInput",
        "LevelUp",
        "ChangeSkinRequest",
        "EquipSkinRequest",
        "ExtraLifesRequest",
        "IncreaseSkinExperienceRequest",
        "InvincibilityRequest",
        "UnlockSkinRequest"
    };

    /// <summary>
    /// The types follow the same order as componentNames. A type added in one array but not the
    /// other shifts every later pairing.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(Zalvevex.Board.ChangeStartingBiomeRequestComponent),
        typeof(Zalvevex.Board.RebuildBoardRequestComponent),
        typeof(Zalvevex.Common.PrewarmAssets.PrewarmAssetsRequestComponent),
        typeof(Zalvevex.DestroyComponent),
        typeof(Zalvevex.Effect.ExpBonus.ExpBonusRequestComponent),
        typeof(Zalvevex.Effect.Immortality.ImmortalityRequestComponent),
        typeof(Zalvevex.Effect.LootCoin.LootCoinChanceRequestComponent),
        typeof(Zalvevex.Effect.VelocityModifier.LevelModifierRequestComponent),
        typeof(Zalvevex.Effect.VelocityModifier.VelocityModifierRequestComponent),
        typeof(Zalvevex.Gacha.GachaDrawRequestedComponent),
        typeof(Zalvevex.GameInput.DirectionChangeQueueComponent),
        typeof(Zalvevex.GameInput.TapInputComponent),
        typeof(Zalvevex.Inventory.MetaLevel.LevelUpComponent),
        typeof(Zalvevex.Inventory.Skins.ChangeSkinRequestComponent),
        typeof(Zalvevex.Inventory.Skins.EquipSkinRequestComponent),
        typeof(Zalvevex.Inventory.Skins.ExtraLifesRequestComponent),
        typeof(Zalvevex.Inventory.Skins.IncreaseSkinExperienceRequestComponent),
        typeof(Zalvevex.Inventory.Skins.InvincibilityRequestComponent),
        typeof(Zalvevex.Inventory.Skins.UnlockSkinRequestComponent)
    };
}
