/// <summary>
/// Core entity members for the components the project uses: getter, has, Add, Replace and Remove
/// per component with fields, and an is/flag property per flag component (one shared instance each).
/// </summary>
public sealed partial class CoreEntity : Entitas.Entity {

    public Zalvevex.ActorComponent actor { get { return (Zalvevex.ActorComponent)GetComponent(CoreComponentsLookup.Actor); } }
    public bool hasActor { get { return HasComponent(CoreComponentsLookup.Actor); } }

    public Zalvevex.Board.TileCoordsComponent tileCoords { get { return (Zalvevex.Board.TileCoordsComponent)GetComponent(CoreComponentsLookup.TileCoords); } }
    public bool hasTileCoords { get { return HasComponent(CoreComponentsLookup.TileCoords); } }

    public void ReplaceTileCoords(int newX, int newY) {
        var index = CoreComponentsLookup.TileCoords;
        var component = (Zalvevex.Board.TileCoordsComponent)CreateComponent(index, typeof(Zalvevex.Board.TileCoordsComponent));
        component.x = newX;
        component.y = newY;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Combat.DefeatableEnemiesSpawnedComponent defeatableEnemiesSpawned { get { return (Zalvevex.Combat.DefeatableEnemiesSpawnedComponent)GetComponent(CoreComponentsLookup.DefeatableEnemiesSpawned); } }
    public bool hasDefeatableEnemiesSpawned { get { return HasComponent(CoreComponentsLookup.DefeatableEnemiesSpawned); } }

    public void AddDefeatableEnemiesSpawned(int newNumber) {
        var index = CoreComponentsLookup.DefeatableEnemiesSpawned;
        var component = (Zalvevex.Combat.DefeatableEnemiesSpawnedComponent)CreateComponent(index, typeof(Zalvevex.Combat.DefeatableEnemiesSpawnedComponent));
        component.number = newNumber;
        AddComponent(index, component);
    }

    public void ReplaceDefeatableEnemiesSpawned(int newNumber) {
        var index = CoreComponentsLookup.DefeatableEnemiesSpawned;
        var component = (Zalvevex.Combat.DefeatableEnemiesSpawnedComponent)CreateComponent(index, typeof(Zalvevex.Combat.DefeatableEnemiesSpawnedComponent));
        component.number = newNumber;
        ReplaceComponent(index, component);
    }

    public void RemoveDefeatableEnemiesSpawned() {
        RemoveComponent(CoreComponentsLookup.DefeatableEnemiesSpawned);
    }

    public Zalvevex.Combat.EnemyFocusedListenerComponent enemyFocusedListener { get { return (Zalvevex.Combat.EnemyFocusedListenerComponent)GetComponent(CoreComponentsLookup.EnemyFocusedListener); } }

    public void AddEnemyKilledListener(Zalvevex.Combat.IEnemyKilledListener newListener) {
        var index = CoreComponentsLookup.EnemyKilledListener;
        var component = (Zalvevex.Combat.EnemyKilledListenerComponent)CreateComponent(index, typeof(Zalvevex.Combat.EnemyKilledListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public bool hasKilled { get { return HasComponent(CoreComponentsLookup.Killed); } }

    static readonly Zalvevex.Combat.LevelViewDisabledComponent levelViewDisabledComponent = new Zalvevex.Combat.LevelViewDisabledComponent();

    public bool isLevelViewDisabled {
        get { return HasComponent(CoreComponentsLookup.LevelViewDisabled); }
        set { if (value != isLevelViewDisabled) { if (value) AddComponent(CoreComponentsLookup.LevelViewDisabled, levelViewDisabledComponent); else RemoveComponent(CoreComponentsLookup.LevelViewDisabled); } }
    }

    static readonly Zalvevex.DestroyComponent destroyComponent = new Zalvevex.DestroyComponent();

    public bool flagDestroy {
        get { return HasComponent(CoreComponentsLookup.Destroy); }
        set { if (value != flagDestroy) { if (value) AddComponent(CoreComponentsLookup.Destroy, destroyComponent); else RemoveComponent(CoreComponentsLookup.Destroy); } }
    }

    public Zalvevex.Effect.ExpBonus.ExpBonusComponent expBonus { get { return (Zalvevex.Effect.ExpBonus.ExpBonusComponent)GetComponent(CoreComponentsLookup.ExpBonus); } }
    public bool hasExpBonus { get { return HasComponent(CoreComponentsLookup.ExpBonus); } }

    public void AddExpBonus(float newValue) {
        var index = CoreComponentsLookup.ExpBonus;
        var component = (Zalvevex.Effect.ExpBonus.ExpBonusComponent)CreateComponent(index, typeof(Zalvevex.Effect.ExpBonus.ExpBonusComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceExpBonus(float newValue) {
        var index = CoreComponentsLookup.ExpBonus;
        var component = (Zalvevex.Effect.ExpBonus.ExpBonusComponent)CreateComponent(index, typeof(Zalvevex.Effect.ExpBonus.ExpBonusComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExpBonus() {
        RemoveComponent(CoreComponentsLookup.ExpBonus);
    }

    public void AddExtraLifesChangeListener(Zalvevex.Effect.ExtraLifes.IExtraLifesChangeListener newListener) {
        var index = CoreComponentsLookup.ExtraLifesChangeListener;
        var component = (Zalvevex.Effect.ExtraLifes.ExtraLifesChangeListenerComponent)CreateComponent(index, typeof(Zalvevex.Effect.ExtraLifes.ExtraLifesChangeListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void AddPlayerDamagedListener(Zalvevex.Effect.ExtraLifes.IPlayerDamagedListener newListener) {
        var index = CoreComponentsLookup.PlayerDamagedListener;
        var component = (Zalvevex.Effect.ExtraLifes.PlayerDamagedListenerComponent)CreateComponent(index, typeof(Zalvevex.Effect.ExtraLifes.PlayerDamagedListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.Effect.Immortality.ImmortalityActiveComponent immortalityActiveComponent = new Zalvevex.Effect.Immortality.ImmortalityActiveComponent();

    public bool isImmortalityActive {
        get { return HasComponent(CoreComponentsLookup.ImmortalityActive); }
        set { if (value != isImmortalityActive) { if (value) AddComponent(CoreComponentsLookup.ImmortalityActive, immortalityActiveComponent); else RemoveComponent(CoreComponentsLookup.ImmortalityActive); } }
    }

    static readonly Zalvevex.Effect.Invincibility.InvincibilityActiveComponent invincibilityActiveComponent = new Zalvevex.Effect.Invincibility.InvincibilityActiveComponent();

    public bool isInvincibilityActive {
        get { return HasComponent(CoreComponentsLookup.InvincibilityActive); }
        set { if (value != isInvincibilityActive) { if (value) AddComponent(CoreComponentsLookup.InvincibilityActive, invincibilityActiveComponent); else RemoveComponent(CoreComponentsLookup.InvincibilityActive); } }
    }

    public Zalvevex.Effect.Invincibility.InvincibilityViewComponent invincibilityView { get { return (Zalvevex.Effect.Invincibility.InvincibilityViewComponent)GetComponent(CoreComponentsLookup.InvincibilityView); } }
    public bool hasInvincibilityView { get { return HasComponent(CoreComponentsLookup.InvincibilityView); } }

    public void AddInvincibilityView(Zalvevex.Effect.Invincibility.IInvincibilityView newInstance) {
        var index = CoreComponentsLookup.InvincibilityView;
        var component = (Zalvevex.Effect.Invincibility.InvincibilityViewComponent)CreateComponent(index, typeof(Zalvevex.Effect.Invincibility.InvincibilityViewComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceInvincibilityView(Zalvevex.Effect.Invincibility.IInvincibilityView newInstance) {
        var index = CoreComponentsLookup.InvincibilityView;
        var component = (Zalvevex.Effect.Invincibility.InvincibilityViewComponent)CreateComponent(index, typeof(Zalvevex.Effect.Invincibility.InvincibilityViewComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveInvincibilityView() {
        RemoveComponent(CoreComponentsLookup.InvincibilityView);
    }

    public Zalvevex.Effect.LootCoin.LootCoinChanceComponent lootCoinChance { get { return (Zalvevex.Effect.LootCoin.LootCoinChanceComponent)GetComponent(CoreComponentsLookup.LootCoinChance); } }
    public bool hasLootCoinChance { get { return HasComponent(CoreComponentsLookup.LootCoinChance); } }

    public void AddLootCoinChance(float newValue) {
        var index = CoreComponentsLookup.LootCoinChance;
        var component = (Zalvevex.Effect.LootCoin.LootCoinChanceComponent)CreateComponent(index, typeof(Zalvevex.Effect.LootCoin.LootCoinChanceComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLootCoinChance(float newValue) {
        var index = CoreComponentsLookup.LootCoinChance;
        var component = (Zalvevex.Effect.LootCoin.LootCoinChanceComponent)CreateComponent(index, typeof(Zalvevex.Effect.LootCoin.LootCoinChanceComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLootCoinChance() {
        RemoveComponent(CoreComponentsLookup.LootCoinChance);
    }

    static readonly Zalvevex.GameCamera.CameraTargetComponent cameraTargetComponent = new Zalvevex.GameCamera.CameraTargetComponent();

    public bool isCameraTarget {
        get { return HasComponent(CoreComponentsLookup.CameraTarget); }
        set { if (value != isCameraTarget) { if (value) AddComponent(CoreComponentsLookup.CameraTarget, cameraTargetComponent); else RemoveComponent(CoreComponentsLookup.CameraTarget); } }
    }

    public Zalvevex.Movement.MovementDestinationComponent movementDestination { get { return (Zalvevex.Movement.MovementDestinationComponent)GetComponent(CoreComponentsLookup.MovementDestination); } }
    public bool hasMovementDestination { get { return HasComponent(CoreComponentsLookup.MovementDestination); } }

    public void ReplaceRotationTarget(UnityEngine.Vector3 newValue) {
        var index = CoreComponentsLookup.RotationTarget;
        var component = (Zalvevex.Movement.RotationTargetComponent)CreateComponent(index, typeof(Zalvevex.Movement.RotationTargetComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public bool hasPickupDroppingNPC { get { return HasComponent(CoreComponentsLookup.PickupDroppingNPC); } }

    public void AddPlayerKilledListener(Zalvevex.Player.IPlayerKilledListener newListener) {
        var index = CoreComponentsLookup.PlayerKilledListener;
        var component = (Zalvevex.Player.PlayerKilledListenerComponent)CreateComponent(index, typeof(Zalvevex.Player.PlayerKilledListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void AddPlayerMovementDestinationListener(Zalvevex.Player.IPlayerMovementDestinationListener newListener) {
        var index = CoreComponentsLookup.PlayerMovementDestinationListener;
        var component = (Zalvevex.Player.PlayerMovementDestinationListenerComponent)CreateComponent(index, typeof(Zalvevex.Player.PlayerMovementDestinationListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void AddPlayerSpeedModifierListener(Zalvevex.Player.IPlayerSpeedModifierListener newListener) {
        var index = CoreComponentsLookup.PlayerSpeedModifierListener;
        var component = (Zalvevex.Player.PlayerSpeedModifierListenerComponent)CreateComponent(index, typeof(Zalvevex.Player.PlayerSpeedModifierListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void AddPlayerTileCoordsListener(Zalvevex.Player.IPlayerTileCoordsListener newListener) {
        var index = CoreComponentsLookup.PlayerTileCoordsListener;
        var component = (Zalvevex.Player.PlayerTileCoordsListenerComponent)CreateComponent(index, typeof(Zalvevex.Player.PlayerTileCoordsListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.PlayerComponent playerComponent = new Zalvevex.PlayerComponent();

    public bool isPlayer {
        get { return HasComponent(CoreComponentsLookup.Player); }
        set { if (value != isPlayer) { if (value) AddComponent(CoreComponentsLookup.Player, playerComponent); else RemoveComponent(CoreComponentsLookup.Player); } }
    }

    public Zalvevex.PositionComponent position { get { return (Zalvevex.PositionComponent)GetComponent(CoreComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(CoreComponentsLookup.Position); } }

    public void AddRebuildBoardListener(Zalvevex.Revive.IRebuildBoardListener newListener) {
        var index = CoreComponentsLookup.RebuildBoardListener;
        var component = (Zalvevex.Revive.RebuildBoardListenerComponent)CreateComponent(index, typeof(Zalvevex.Revive.RebuildBoardListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    static readonly Zalvevex.Round.RoundPausedComponent roundPausedComponent = new Zalvevex.Round.RoundPausedComponent();

    public bool isRoundPaused {
        get { return HasComponent(CoreComponentsLookup.RoundPaused); }
        set { if (value != isRoundPaused) { if (value) AddComponent(CoreComponentsLookup.RoundPaused, roundPausedComponent); else RemoveComponent(CoreComponentsLookup.RoundPaused); } }
    }
}
