/*
 * Gives CoreEntity typed members over Entitas's index-based component storage, each index taken
 * from CoreComponentsLookup. Value components get a getter that casts what GetComponent returns, a
 * has check and, where offered, Add, Replace and Remove wrappers that build a new component object
 * on every call. Flag components carry no data, so one static instance per kind is shared by all
 * entities and a bool property adds or removes it. Listener components hold a single callback
 * object. Not every component has every member: some have only Add, some only Replace, some no
 * getter.
 */
using UnityEngine;
using Zalvevex;
using Zalvevex.Board;
using Zalvevex.Combat;
using Zalvevex.Effect.ExpBonus;
using Zalvevex.Effect.ExtraLifes;
using Zalvevex.Effect.Immortality;
using Zalvevex.Effect.Invincibility;
using Zalvevex.Effect.LootCoin;
using Zalvevex.GameCamera;
using Zalvevex.Movement;
using Zalvevex.NPC;
using Zalvevex.Player;
using Zalvevex.Revive;
using Zalvevex.Round;

public sealed partial class CoreEntity : Entitas.Entity {

    /// <summary>
    /// The cast trusts that the Actor index holds an ActorComponent; check hasActor first wherever
    /// the actor may be absent.
    /// </summary>
    public ActorComponent actor => (ActorComponent)GetComponent(CoreComponentsLookup.Actor);
    public bool hasActor => HasComponent(CoreComponentsLookup.Actor);

    /// <summary>
    /// Uses AddComponent, so it is meant for an entity without an actor; no Replace or Remove for
    /// actors is offered here.
    /// </summary>
    public void AddActor(IActor newInstance) {
        AddComponent(CoreComponentsLookup.Actor, new ActorComponent { instance = newInstance });
    }

    public TileCoordsComponent tileCoords => (TileCoordsComponent)GetComponent(CoreComponentsLookup.TileCoords);
    public bool hasTileCoords => HasComponent(CoreComponentsLookup.TileCoords);

    /// <summary>
    /// Only Replace exists for tile coordinates; Entitas's ReplaceComponent adds the component when
    /// absent and swaps it otherwise, so this serves both the first set and every later move.
    /// </summary>
    public void ReplaceTileCoords(int newX, int newY) {
        ReplaceComponent(CoreComponentsLookup.TileCoords, new TileCoordsComponent { x = newX, y = newY });
    }

    /// <summary>
    /// Shared by every CoreEntity that has the Damage flag; it holds no per-entity state, so one
    /// instance is enough.
    /// </summary>
    static readonly DamageComponent damageComponent = new DamageComponent();

    public bool isDamage {
        get { return HasComponent(CoreComponentsLookup.Damage); }
        // The guard skips the call when the flag already matches, so setting true twice never adds
        // a second time and setting false on an entity without the flag never removes an absent
        // component.
        set { if (value != isDamage) { if (value) AddComponent(CoreComponentsLookup.Damage, damageComponent); else RemoveComponent(CoreComponentsLookup.Damage); } }
    }

    public DefeatableEnemiesSpawnedComponent defeatableEnemiesSpawned => (DefeatableEnemiesSpawnedComponent)GetComponent(CoreComponentsLookup.DefeatableEnemiesSpawned);
    public bool hasDefeatableEnemiesSpawned => HasComponent(CoreComponentsLookup.DefeatableEnemiesSpawned);

    /// <summary>
    /// Add, Replace and Remove together: Add for an entity without the count, Replace for any later
    /// value, Remove to clear it.
    /// </summary>
    public void AddDefeatableEnemiesSpawned(int newNumber) {
        AddComponent(CoreComponentsLookup.DefeatableEnemiesSpawned, new DefeatableEnemiesSpawnedComponent { number = newNumber });
    }

    public void ReplaceDefeatableEnemiesSpawned(int newNumber) {
        ReplaceComponent(CoreComponentsLookup.DefeatableEnemiesSpawned, new DefeatableEnemiesSpawnedComponent { number = newNumber });
    }

    public void RemoveDefeatableEnemiesSpawned() {
        RemoveComponent(CoreComponentsLookup.DefeatableEnemiesSpawned);
    }

    /// <summary>
    /// Enemy has a has check and Add but no getter here, so the stored Enemy is not read through
    /// these members.
    /// </summary>
    public bool hasEnemy => HasComponent(CoreComponentsLookup.Enemy);

    public void AddEnemy(Enemy newValue) {
        AddComponent(CoreComponentsLookup.Enemy, new EnemyComponent { value = newValue });
    }

    /// <summary>
    /// Listener components hold one callback object each and have only Add and a getter, with no
    /// has check.
    /// </summary>
    public EnemyFocusedListenerComponent enemyFocusedListener => (EnemyFocusedListenerComponent)GetComponent(CoreComponentsLookup.EnemyFocusedListener);

    public void AddEnemyFocusedListener(IEnemyFocusedListener newInstance) {
        AddComponent(CoreComponentsLookup.EnemyFocusedListener, new EnemyFocusedListenerComponent { instance = newInstance });
    }

    public EnemyKilledListenerComponent enemyKilledListener => (EnemyKilledListenerComponent)GetComponent(CoreComponentsLookup.EnemyKilledListener);

    public void AddEnemyKilledListener(IEnemyKilledListener newListener) {
        AddComponent(CoreComponentsLookup.EnemyKilledListener, new EnemyKilledListenerComponent { listener = newListener });
    }

    /// <summary>
    /// Killed stores one DamageType, the asset type GameScene registers in DamageTypeConfig.
    /// </summary>
    public KilledComponent killed => (KilledComponent)GetComponent(CoreComponentsLookup.Killed);
    public bool hasKilled => HasComponent(CoreComponentsLookup.Killed);

    public void AddKilled(DamageType newDamageType) {
        AddComponent(CoreComponentsLookup.Killed, new KilledComponent { damageType = newDamageType });
    }

    static readonly LevelViewDisabledComponent levelViewDisabledComponent = new LevelViewDisabledComponent();

    public bool isLevelViewDisabled {
        get { return HasComponent(CoreComponentsLookup.LevelViewDisabled); }
        set { if (value != isLevelViewDisabled) { if (value) AddComponent(CoreComponentsLookup.LevelViewDisabled, levelViewDisabledComponent); else RemoveComponent(CoreComponentsLookup.LevelViewDisabled); } }
    }

    static readonly DestroyComponent destroyComponent = new DestroyComponent();

    /// <summary>
    /// Exposed as flagDestroy rather than isDestroy, but it uses the same guarded add-or-remove as
    /// the other flags.
    /// </summary>
    public bool flagDestroy {
        get { return HasComponent(CoreComponentsLookup.Destroy); }
        set { if (value != flagDestroy) { if (value) AddComponent(CoreComponentsLookup.Destroy, destroyComponent); else RemoveComponent(CoreComponentsLookup.Destroy); } }
    }

    public ExpBonusComponent expBonus => (ExpBonusComponent)GetComponent(CoreComponentsLookup.ExpBonus);
    public bool hasExpBonus => HasComponent(CoreComponentsLookup.ExpBonus);

    /// <summary>
    /// The float is stored as given; nothing here limits it to a range.
    /// </summary>
    public void AddExpBonus(float newValue) {
        AddComponent(CoreComponentsLookup.ExpBonus, new ExpBonusComponent { value = newValue });
    }

    public void ReplaceExpBonus(float newValue) {
        ReplaceComponent(CoreComponentsLookup.ExpBonus, new ExpBonusComponent { value = newValue });
    }

    public void RemoveExpBonus() {
        RemoveComponent(CoreComponentsLookup.ExpBonus);
    }

    public ExtraLifesChangeListenerComponent extraLifesChangeListener => (ExtraLifesChangeListenerComponent)GetComponent(CoreComponentsLookup.ExtraLifesChangeListener);

    public void AddExtraLifesChangeListener(IExtraLifesChangeListener newListener) {
        AddComponent(CoreComponentsLookup.ExtraLifesChangeListener, new ExtraLifesChangeListenerComponent { listener = newListener });
    }

    public ExtraLifesComponent extraLifes => (ExtraLifesComponent)GetComponent(CoreComponentsLookup.ExtraLifes);
    public bool hasExtraLifes => HasComponent(CoreComponentsLookup.ExtraLifes);

    /// <summary>
    /// ExtraLifes has Add and Replace but no Remove, so once added the count can change but the
    /// component stays on the entity through these members.
    /// </summary>
    public void AddExtraLifes(int newValue) {
        AddComponent(CoreComponentsLookup.ExtraLifes, new ExtraLifesComponent { value = newValue });
    }

    public void ReplaceExtraLifes(int newValue) {
        ReplaceComponent(CoreComponentsLookup.ExtraLifes, new ExtraLifesComponent { value = newValue });
    }

    public PlayerDamagedListenerComponent playerDamagedListener => (PlayerDamagedListenerComponent)GetComponent(CoreComponentsLookup.PlayerDamagedListener);

    public void AddPlayerDamagedListener(IPlayerDamagedListener newListener) {
        AddComponent(CoreComponentsLookup.PlayerDamagedListener, new PlayerDamagedListenerComponent { listener = newListener });
    }

    static readonly ImmortalityActiveComponent immortalityActiveComponent = new ImmortalityActiveComponent();

    public bool isImmortalityActive {
        get { return HasComponent(CoreComponentsLookup.ImmortalityActive); }
        set { if (value != isImmortalityActive) { if (value) AddComponent(CoreComponentsLookup.ImmortalityActive, immortalityActiveComponent); else RemoveComponent(CoreComponentsLookup.ImmortalityActive); } }
    }

    static readonly InvincibilityActiveComponent invincibilityActiveComponent = new InvincibilityActiveComponent();

    public bool isInvincibilityActive {
        get { return HasComponent(CoreComponentsLookup.InvincibilityActive); }
        set { if (value != isInvincibilityActive) { if (value) AddComponent(CoreComponentsLookup.InvincibilityActive, invincibilityActiveComponent); else RemoveComponent(CoreComponentsLookup.InvincibilityActive); } }
    }

    public InvincibilityViewComponent invincibilityView => (InvincibilityViewComponent)GetComponent(CoreComponentsLookup.InvincibilityView);
    public bool hasInvincibilityView => HasComponent(CoreComponentsLookup.InvincibilityView);

    /// <summary>
    /// The view can be added, swapped or removed, so an entity carries one only while a view is
    /// assigned.
    /// </summary>
    public void AddInvincibilityView(IInvincibilityView newInstance) {
        AddComponent(CoreComponentsLookup.InvincibilityView, new InvincibilityViewComponent { instance = newInstance });
    }

    public void ReplaceInvincibilityView(IInvincibilityView newInstance) {
        ReplaceComponent(CoreComponentsLookup.InvincibilityView, new InvincibilityViewComponent { instance = newInstance });
    }

    public void RemoveInvincibilityView() {
        RemoveComponent(CoreComponentsLookup.InvincibilityView);
    }

    public LootCoinChanceComponent lootCoinChance => (LootCoinChanceComponent)GetComponent(CoreComponentsLookup.LootCoinChance);
    public bool hasLootCoinChance => HasComponent(CoreComponentsLookup.LootCoinChance);

    public void AddLootCoinChance(float newValue) {
        AddComponent(CoreComponentsLookup.LootCoinChance, new LootCoinChanceComponent { value = newValue });
    }

    public void ReplaceLootCoinChance(float newValue) {
        ReplaceComponent(CoreComponentsLookup.LootCoinChance, new LootCoinChanceComponent { value = newValue });
    }

    public void RemoveLootCoinChance() {
        RemoveComponent(CoreComponentsLookup.LootCoinChance);
    }

    static readonly CameraTargetComponent cameraTargetComponent = new CameraTargetComponent();

    public bool isCameraTarget {
        get { return HasComponent(CoreComponentsLookup.CameraTarget); }
        set { if (value != isCameraTarget) { if (value) AddComponent(CoreComponentsLookup.CameraTarget, cameraTargetComponent); else RemoveComponent(CoreComponentsLookup.CameraTarget); } }
    }

    public MovementDestinationComponent movementDestination => (MovementDestinationComponent)GetComponent(CoreComponentsLookup.MovementDestination);
    public bool hasMovementDestination => HasComponent(CoreComponentsLookup.MovementDestination);

    /// <summary>
    /// Movement destination and rotation target exist only as Replace, so the first write adds the
    /// component and later writes overwrite it; rotation target has no has check.
    /// </summary>
    public void ReplaceMovementDestination(Vector3 newValue) {
        ReplaceComponent(CoreComponentsLookup.MovementDestination, new MovementDestinationComponent { value = newValue });
    }

    public RotationTargetComponent rotationTarget => (RotationTargetComponent)GetComponent(CoreComponentsLookup.RotationTarget);

    public void ReplaceRotationTarget(Vector3 newValue) {
        ReplaceComponent(CoreComponentsLookup.RotationTarget, new RotationTargetComponent { value = newValue });
    }

    public SpeedModifierComponent speedModifier => (SpeedModifierComponent)GetComponent(CoreComponentsLookup.SpeedModifier);
    public bool hasSpeedModifier => HasComponent(CoreComponentsLookup.SpeedModifier);

    /// <summary>
    /// SpeedModifier offers only Add, with no Replace or Remove here.
    /// </summary>
    public void AddSpeedModifier(float newValue) {
        AddComponent(CoreComponentsLookup.SpeedModifier, new SpeedModifierComponent { value = newValue });
    }

    /// <summary>
    /// PickupDroppingNPC, like Enemy, has no getter here.
    /// </summary>
    public bool hasPickupDroppingNPC => HasComponent(CoreComponentsLookup.PickupDroppingNPC);

    public void AddPickupDroppingNPC(PickupDroppingNPC newValue) {
        AddComponent(CoreComponentsLookup.PickupDroppingNPC, new PickupDroppingNPCComponent { value = newValue });
    }

    public PlayerKilledListenerComponent playerKilledListener => (PlayerKilledListenerComponent)GetComponent(CoreComponentsLookup.PlayerKilledListener);

    public void AddPlayerKilledListener(IPlayerKilledListener newListener) {
        AddComponent(CoreComponentsLookup.PlayerKilledListener, new PlayerKilledListenerComponent { listener = newListener });
    }

    public PlayerMovementDestinationListenerComponent playerMovementDestinationListener => (PlayerMovementDestinationListenerComponent)GetComponent(CoreComponentsLookup.PlayerMovementDestinationListener);

    public void AddPlayerMovementDestinationListener(IPlayerMovementDestinationListener newListener) {
        AddComponent(CoreComponentsLookup.PlayerMovementDestinationListener, new PlayerMovementDestinationListenerComponent { listener = newListener });
    }

    public PlayerSpeedModifierListenerComponent playerSpeedModifierListener => (PlayerSpeedModifierListenerComponent)GetComponent(CoreComponentsLookup.PlayerSpeedModifierListener);

    public void AddPlayerSpeedModifierListener(IPlayerSpeedModifierListener newListener) {
        AddComponent(CoreComponentsLookup.PlayerSpeedModifierListener, new PlayerSpeedModifierListenerComponent { listener = newListener });
    }

    public PlayerTileCoordsListenerComponent playerTileCoordsListener => (PlayerTileCoordsListenerComponent)GetComponent(CoreComponentsLookup.PlayerTileCoordsListener);

    public void AddPlayerTileCoordsListener(IPlayerTileCoordsListener newListener) {
        AddComponent(CoreComponentsLookup.PlayerTileCoordsListener, new PlayerTileCoordsListenerComponent { listener = newListener });
    }

    static readonly PlayerComponent playerComponent = new PlayerComponent();

    /// <summary>
    /// isPlayer marks an entity with the shared PlayerComponent; the player listener components
    /// above are separate per-entity components attached on their own.
    /// </summary>
    public bool isPlayer {
        get { return HasComponent(CoreComponentsLookup.Player); }
        set { if (value != isPlayer) { if (value) AddComponent(CoreComponentsLookup.Player, playerComponent); else RemoveComponent(CoreComponentsLookup.Player); } }
    }

    public PositionComponent position => (PositionComponent)GetComponent(CoreComponentsLookup.Position);
    public bool hasPosition => HasComponent(CoreComponentsLookup.Position);

    /// <summary>
    /// Position has Add for the first value and Replace afterwards; each call stores the Vector3 in
    /// a new component object.
    /// </summary>
    public void AddPosition(Vector3 newValue) {
        AddComponent(CoreComponentsLookup.Position, new PositionComponent { value = newValue });
    }

    public void ReplacePosition(Vector3 newValue) {
        ReplaceComponent(CoreComponentsLookup.Position, new PositionComponent { value = newValue });
    }

    static readonly RebuildBoardComponent rebuildBoardComponent = new RebuildBoardComponent();

    /// <summary>
    /// Same guarded add-or-remove as the other flags; RebuildBoardListener below holds its callback
    /// apart from this flag.
    /// </summary>
    public bool isRebuildBoard {
        get { return HasComponent(CoreComponentsLookup.RebuildBoard); }
        set { if (value != isRebuildBoard) { if (value) AddComponent(CoreComponentsLookup.RebuildBoard, rebuildBoardComponent); else RemoveComponent(CoreComponentsLookup.RebuildBoard); } }
    }

    public RebuildBoardListenerComponent rebuildBoardListener => (RebuildBoardListenerComponent)GetComponent(CoreComponentsLookup.RebuildBoardListener);

    public void AddRebuildBoardListener(IRebuildBoardListener newListener) {
        AddComponent(CoreComponentsLookup.RebuildBoardListener, new RebuildBoardListenerComponent { listener = newListener });
    }

    static readonly RoundPausedComponent roundPausedComponent = new RoundPausedComponent();

    /// <summary>
    /// RoundPaused follows the same guard, so setting the value it already has changes nothing.
    /// </summary>
    public bool isRoundPaused {
        get { return HasComponent(CoreComponentsLookup.RoundPaused); }
        set { if (value != isRoundPaused) { if (value) AddComponent(CoreComponentsLookup.RoundPaused, roundPausedComponent); else RemoveComponent(CoreComponentsLookup.RoundPaused); } }
    }
}
