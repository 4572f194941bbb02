/// <summary>
/// One cached matcher per Core component that is grouped or collected on, and the AllOf/AnyOf
/// helpers. Each matcher carries the component names so that it prints readably.
/// </summary>
public sealed partial class CoreMatcher {

    static Entitas.IMatcher<CoreEntity> Create(int index) {
        var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(index);
        matcher.componentNames = CoreComponentsLookup.componentNames;
        return matcher;
    }

    public static Entitas.IAllOfMatcher<CoreEntity> AllOf(params Entitas.IMatcher<CoreEntity>[] matchers) {
        return Entitas.Matcher<CoreEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<CoreEntity> AnyOf(params Entitas.IMatcher<CoreEntity>[] matchers) {
        return Entitas.Matcher<CoreEntity>.AnyOf(matchers);
    }

    static Entitas.IMatcher<CoreEntity> _matcherActor;
    public static Entitas.IMatcher<CoreEntity> Actor { get { return _matcherActor ?? (_matcherActor = Create(CoreComponentsLookup.Actor)); } }

    static Entitas.IMatcher<CoreEntity> _matcherTileCoords;
    public static Entitas.IMatcher<CoreEntity> TileCoords { get { return _matcherTileCoords ?? (_matcherTileCoords = Create(CoreComponentsLookup.TileCoords)); } }

    static Entitas.IMatcher<CoreEntity> _matcherDefeatableEnemiesSpawned;
    public static Entitas.IMatcher<CoreEntity> DefeatableEnemiesSpawned { get { return _matcherDefeatableEnemiesSpawned ?? (_matcherDefeatableEnemiesSpawned = Create(CoreComponentsLookup.DefeatableEnemiesSpawned)); } }

    static Entitas.IMatcher<CoreEntity> _matcherEnemy;
    public static Entitas.IMatcher<CoreEntity> Enemy { get { return _matcherEnemy ?? (_matcherEnemy = Create(CoreComponentsLookup.Enemy)); } }

    static Entitas.IMatcher<CoreEntity> _matcherEnemyFocusedListener;
    public static Entitas.IMatcher<CoreEntity> EnemyFocusedListener { get { return _matcherEnemyFocusedListener ?? (_matcherEnemyFocusedListener = Create(CoreComponentsLookup.EnemyFocusedListener)); } }

    static Entitas.IMatcher<CoreEntity> _matcherDestroy;
    public static Entitas.IMatcher<CoreEntity> Destroy { get { return _matcherDestroy ?? (_matcherDestroy = Create(CoreComponentsLookup.Destroy)); } }

    static Entitas.IMatcher<CoreEntity> _matcherExpBonus;
    public static Entitas.IMatcher<CoreEntity> ExpBonus { get { return _matcherExpBonus ?? (_matcherExpBonus = Create(CoreComponentsLookup.ExpBonus)); } }

    static Entitas.IMatcher<CoreEntity> _matcherImmortalityActive;
    public static Entitas.IMatcher<CoreEntity> ImmortalityActive { get { return _matcherImmortalityActive ?? (_matcherImmortalityActive = Create(CoreComponentsLookup.ImmortalityActive)); } }

    static Entitas.IMatcher<CoreEntity> _matcherInvincibilityActive;
    public static Entitas.IMatcher<CoreEntity> InvincibilityActive { get { return _matcherInvincibilityActive ?? (_matcherInvincibilityActive = Create(CoreComponentsLookup.InvincibilityActive)); } }

    static Entitas.IMatcher<CoreEntity> _matcherInvincibilityView;
    public static Entitas.IMatcher<CoreEntity> InvincibilityView { get { return _matcherInvincibilityView ?? (_matcherInvincibilityView = Create(CoreComponentsLookup.InvincibilityView)); } }

    static Entitas.IMatcher<CoreEntity> _matcherLootCoinChance;
    public static Entitas.IMatcher<CoreEntity> LootCoinChance { get { return _matcherLootCoinChance ?? (_matcherLootCoinChance = Create(CoreComponentsLookup.LootCoinChance)); } }

    static Entitas.IMatcher<CoreEntity> _matcherCameraTarget;
    public static Entitas.IMatcher<CoreEntity> CameraTarget { get { return _matcherCameraTarget ?? (_matcherCameraTarget = Create(CoreComponentsLookup.CameraTarget)); } }

    static Entitas.IMatcher<CoreEntity> _matcherPlayer;
    public static Entitas.IMatcher<CoreEntity> Player { get { return _matcherPlayer ?? (_matcherPlayer = Create(CoreComponentsLookup.Player)); } }

    static Entitas.IMatcher<CoreEntity> _matcherRoundPaused;
    public static Entitas.IMatcher<CoreEntity> RoundPaused { get { return _matcherRoundPaused ?? (_matcherRoundPaused = Create(CoreComponentsLookup.RoundPaused)); } }
}
