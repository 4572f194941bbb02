using Entitas;

public sealed partial class CoreMatcher {

    static IMatcher<CoreEntity> Create(int index) {
        var matcher = (Matcher<CoreEntity>)Matcher<CoreEntity>.AllOf(index);
        matcher.componentNames = CoreComponentsLookup.componentNames;
        return matcher;
    }

    public static IAllOfMatcher<CoreEntity> AllOf(params IMatcher<CoreEntity>[] matchers) {
        return Matcher<CoreEntity>.AllOf(matchers);
    }

    public static IAnyOfMatcher<CoreEntity> AnyOf(params IMatcher<CoreEntity>[] matchers) {
        return Matcher<CoreEntity>.AnyOf(matchers);
    }

    static IMatcher<CoreEntity> _matcherActor;
    public static IMatcher<CoreEntity> Actor => _matcherActor ??= Create(CoreComponentsLookup.Actor);
    static IMatcher<CoreEntity> _matcherTileCoords;
    public static IMatcher<CoreEntity> TileCoords => _matcherTileCoords ??= Create(CoreComponentsLookup.TileCoords);
    static IMatcher<CoreEntity> _matcherDamage;
    public static IMatcher<CoreEntity> Damage => _matcherDamage ??= Create(CoreComponentsLookup.Damage);
    static IMatcher<CoreEntity> _matcherDefeatableEnemiesSpawned;
    public static IMatcher<CoreEntity> DefeatableEnemiesSpawned => _matcherDefeatableEnemiesSpawned ??= Create(CoreComponentsLookup.DefeatableEnemiesSpawned);
    static IMatcher<CoreEntity> _matcherEnemy;
    public static IMatcher<CoreEntity> Enemy => _matcherEnemy ??= Create(CoreComponentsLookup.Enemy);
    static IMatcher<CoreEntity> _matcherEnemyFocusedListener;
    public static IMatcher<CoreEntity> EnemyFocusedListener => _matcherEnemyFocusedListener ??= Create(CoreComponentsLookup.EnemyFocusedListener);
    static IMatcher<CoreEntity> _matcherEnemyKilledListener;
    public static IMatcher<CoreEntity> EnemyKilledListener => _matcherEnemyKilledListener ??= Create(CoreComponentsLookup.EnemyKilledListener);
    static IMatcher<CoreEntity> _matcherKilled;
    public static IMatcher<CoreEntity> Killed => _matcherKilled ??= Create(CoreComponentsLookup.Killed);
    static IMatcher<CoreEntity> _matcherDestroy;
    public static IMatcher<CoreEntity> Destroy => _matcherDestroy ??= Create(CoreComponentsLookup.Destroy);
    static IMatcher<CoreEntity> _matcherExpBonus;
    public static IMatcher<CoreEntity> ExpBonus => _matcherExpBonus ??= Create(CoreComponentsLookup.ExpBonus);
    static IMatcher<CoreEntity> _matcherExtraLifesChangeListener;
    public static IMatcher<CoreEntity> ExtraLifesChangeListener => _matcherExtraLifesChangeListener ??= Create(CoreComponentsLookup.ExtraLifesChangeListener);
    static IMatcher<CoreEntity> _matcherExtraLifes;
    public static IMatcher<CoreEntity> ExtraLifes => _matcherExtraLifes ??= Create(CoreComponentsLookup.ExtraLifes);
    static IMatcher<CoreEntity> _matcherPlayerDamagedListener;
    public static IMatcher<CoreEntity> PlayerDamagedListener => _matcherPlayerDamagedListener ??= Create(CoreComponentsLookup.PlayerDamagedListener);
    static IMatcher<CoreEntity> _matcherImmortalityActive;
    public static IMatcher<CoreEntity> ImmortalityActive => _matcherImmortalityActive ??= Create(CoreComponentsLookup.ImmortalityActive);
    static IMatcher<CoreEntity> _matcherInvincibilityActive;
    public static IMatcher<CoreEntity> InvincibilityActive => _matcherInvincibilityActive ??= Create(CoreComponentsLookup.InvincibilityActive);
    static IMatcher<CoreEntity> _matcherInvincibilityView;
    public static IMatcher<CoreEntity> InvincibilityView => _matcherInvincibilityView ??= Create(CoreComponentsLookup.InvincibilityView);
    static IMatcher<CoreEntity> _matcherLootCoinChance;
    public static IMatcher<CoreEntity> LootCoinChance => _matcherLootCoinChance ??= Create(CoreComponentsLookup.LootCoinChance);
    static IMatcher<CoreEntity> _matcherCameraTarget;
    public static IMatcher<CoreEntity> CameraTarget => _matcherCameraTarget ??= Create(CoreComponentsLookup.CameraTarget);
    static IMatcher<CoreEntity> _matcherMovementDestination;
    public static IMatcher<CoreEntity> MovementDestination => _matcherMovementDestination ??= Create(CoreComponentsLookup.MovementDestination);
    static IMatcher<CoreEntity> _matcherSpeedModifier;
    public static IMatcher<CoreEntity> SpeedModifier => _matcherSpeedModifier ??= Create(CoreComponentsLookup.SpeedModifier);
    static IMatcher<CoreEntity> _matcherPlayerKilledListener;
    public static IMatcher<CoreEntity> PlayerKilledListener => _matcherPlayerKilledListener ??= Create(CoreComponentsLookup.PlayerKilledListener);
    static IMatcher<CoreEntity> _matcherPlayerMovementDestinationListener;
    public static IMatcher<CoreEntity> PlayerMovementDestinationListener => _matcherPlayerMovementDestinationListener ??= Create(CoreComponentsLookup.PlayerMovementDestinationListener);
    static IMatcher<CoreEntity> _matcherPlayerSpeedModifierListener;
    public static IMatcher<CoreEntity> PlayerSpeedModifierListener => _matcherPlayerSpeedModifierListener ??= Create(CoreComponentsLookup.PlayerSpeedModifierListener);
    static IMatcher<CoreEntity> _matcherPlayerTileCoordsListener;
    public static IMatcher<CoreEntity> PlayerTileCoordsListener => _matcherPlayerTileCoordsListener ??= Create(CoreComponentsLookup.PlayerTileCoordsListener);
    static IMatcher<CoreEntity> _matcherPlayer;
    public static IMatcher<CoreEntity> Player => _matcherPlayer ??= Create(CoreComponentsLookup.Player);
    static IMatcher<CoreEntity> _matcherRebuildBoard;
    public static IMatcher<CoreEntity> RebuildBoard => _matcherRebuildBoard ??= Create(CoreComponentsLookup.RebuildBoard);
    static IMatcher<CoreEntity> _matcherRebuildBoardListener;
    public static IMatcher<CoreEntity> RebuildBoardListener => _matcherRebuildBoardListener ??= Create(CoreComponentsLookup.RebuildBoardListener);
    static IMatcher<CoreEntity> _matcherRoundPaused;
    public static IMatcher<CoreEntity> RoundPaused => _matcherRoundPaused ??= Create(CoreComponentsLookup.RoundPaused);
}
