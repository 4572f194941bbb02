/// <summary>
/// Assigns each core component a fixed integer slot and keeps two tables indexed by that slot: the
/// component's display name and its runtime type. The constants, componentNames and componentTypes
/// must agree entry for entry, because CoreContext hands TotalComponents and both arrays to its
/// Entitas base and slot i is then read as both componentNames[i] and componentTypes[i]. Components
/// from the same namespace occupy a contiguous run of slots. Nothing here is computed at run time:
/// every value is static data fixed when the class is written.
/// </summary>
public static class CoreComponentsLookup {
    /// <summary>
    /// Slots follow the ordinal order of the full type names. Zalvevex.Actor.RotationComponent (4)
    /// sorts before Zalvevex.ActorComponent (5) because '.' comes before 'C'. Adding a component
    /// therefore shifts every later slot by one. Any slot number kept outside this class would then
    /// name a different component. Worked example: Player = 76, so componentNames[76] is "Player"
    /// and componentTypes[76] is Zalvevex.PlayerComponent.
    /// </summary>
    public const int Children = 0;
    /// <summary>
    /// Slots 0 to 4 all come from the Zalvevex.Actor namespace. That namespace survives only in
    /// componentTypes, because the name strings drop it, so "Rotation" at slot 4 is
    /// Zalvevex.Actor.RotationComponent.
    /// </summary>
    public const int CurvedWorldCorrect = 1;
    public const int LockPosition = 2;
    public const int Parent = 3;
    public const int Rotation = 4;
    /// <summary>
    /// Actor is Zalvevex.ActorComponent in the root namespace, which is a different type from the
    /// Zalvevex.Actor members just above. The name string "Actor" belongs to this slot only and to
    /// none of slots 0 to 4.
    /// </summary>
    public const int Actor = 5;
    /// <summary>
    /// Zalvevex.Board supplies slots 6 and 7.
    /// </summary>
    public const int Collision = 6;
    public const int TileCoords = 7;
    /// <summary>
    /// Slots 8 through 23 form the Zalvevex.Combat run, sixteen components in all: 23 - 8 + 1 = 16.
    /// </summary>
    public const int CleanedOnTileDestroyed = 8;
    public const int Damage = 9;
    public const int DamageNeutralized = 10;
    public const int DamageType = 11;
    public const int DefeatableEnemiesSpawned = 12;
    public const int EnemiesKilledCount = 13;
    public const int EnemyCollision = 14;
    public const int Enemy = 15;
    public const int EnemyFocusedListener = 16;
    public const int EnemyKilledListener = 17;
    public const int EnemyType = 18;
    public const int Grounded = 19;
    public const int Killed = 20;
    public const int Level = 21;
    public const int LevelView = 22;
    public const int LevelViewDisabled = 23;
    /// <summary>
    /// DelayedGameStateChange and Destroy are root-namespace types. Even so, they fall between the
    /// Combat run and the Effect run rather than beside the other root types, such as Position at
    /// 77.
    /// </summary>
    public const int DelayedGameStateChange = 24;
    public const int Destroy = 25;
    /// <summary>
    /// Slots 26 to 43 belong to subnamespaces of Zalvevex.Effect and are grouped by subnamespace:
    /// ExpBonus, ExtraLifes, Immortality, Invincibility, LootCoin, Pickup and VelocityModifier.
    /// </summary>
    public const int ExpBonus = 26;
    public const int ExtraLifesChangeListener = 27;
    public const int ExtraLifes = 28;
    /// <summary>
    /// PlayerDamagedListener is Zalvevex.Effect.ExtraLifes.PlayerDamagedListenerComponent. It
    /// therefore sits with the extra-life slots, not with the Player listeners at 71 to 74.
    /// </summary>
    public const int PlayerDamagedListener = 29;
    public const int ImmortalityActive = 30;
    public const int ImmortalityView = 31;
    public const int InvincibilityActive = 32;
    public const int InvincibilityView = 33;
    /// <summary>
    /// KillsLeft is declared under Zalvevex.Effect.Invincibility, which places it directly after
    /// the two invincibility slots, 32 and 33.
    /// </summary>
    public const int KillsLeft = 34;
    public const int LootCoinChance = 35;
    public const int LootCoinDropped = 36;
    public const int LootCoinDroppedView = 37;
    /// <summary>
    /// Slots 38 to 42 are the Effect.Pickup group. SwitchCollision belongs to it as well, even
    /// though its name does not mention pickups.
    /// </summary>
    public const int Picked = 38;
    public const int PickupCollision = 39;
    public const int Pickup = 40;
    public const int PickupConfig = 41;
    public const int SwitchCollision = 42;
    public const int VelocityModifierView = 43;
    /// <summary>
    /// Slots 44 to 47 each come from a different small namespace: Experience, GameCamera,
    /// Inventory.Currency and Inventory.Skins.
    /// </summary>
    public const int KillExperienceGained = 44;
    public const int CameraTarget = 45;
    public const int CurrencyView = 46;
    public const int CurrentEquippedSkin = 47;
    /// <summary>
    /// Slots 48 to 62 are the Zalvevex.Movement run, fifteen entries. DestinationTargetEntity at 49
    /// comes from the nested Movement.Destination namespace but still sits inside this run.
    /// </summary>
    public const int Acceleration = 48;
    public const int DestinationTargetEntity = 49;
    public const int FaceDestination = 50;
    public const int FacingVelocity = 51;
    public const int MaxVelocity = 52;
    public const int MovementDestination = 53;
    public const int MovementDirection = 54;
    public const int MovementEase = 55;
    public const int PreviousMovementDestination = 56;
    public const int RotationSpeed = 57;
    public const int RotationTarget = 58;
    public const int Speed = 59;
    public const int SpeedModifier = 60;
    public const int VelocityBasedTween = 61;
    public const int Velocity = 62;
    /// <summary>
    /// Slots 63 to 70 hold the Zalvevex.NPC types.
    /// </summary>
    public const int NPCDisappeared = 63;
    public const int NPCDisappearedListener = 64;
    public const int NPCMovingListener = 65;
    /// <summary>
    /// This type does not end in Component, so its name string keeps the whole simple type name.
    /// The constant, the string and the type all share the same spelling.
    /// </summary>
    public const int NPCScheduledMovesComonent = 66;
    /// <summary>
    /// Zalvevex.NPC.PickupDroppingNPCCatched has no Component suffix either, so its name string
    /// equals the type name.
    /// </summary>
    public const int PickupDroppingNPCCatched = 67;
    public const int PickupDroppingNPC = 68;
    public const int PickupDroppingNPCItemCount = 69;
    public const int PickupDropRatio = 70;
    /// <summary>
    /// Slots 71 to 75 come from the Zalvevex.Player namespace. PlayerComponent itself is a
    /// root-namespace type and sits at 76, after them.
    /// </summary>
    public const int PlayerKilledListener = 71;
    public const int PlayerMovementDestinationListener = 72;
    public const int PlayerSpeedModifierListener = 73;
    public const int PlayerTileCoordsListener = 74;
    public const int SkinView = 75;
    public const int Player = 76;
    /// <summary>
    /// Position and Prefab are root-namespace types placed directly after Player.
    /// </summary>
    public const int Position = 77;
    public const int Prefab = 78;
    /// <summary>
    /// Zalvevex.Revive supplies slots 79 to 81 and Zalvevex.Round supplies 82. Scale at 83 is
    /// another root-namespace type.
    /// </summary>
    public const int DelayedReviveStateChange = 79;
    public const int RebuildBoard = 80;
    public const int RebuildBoardListener = 81;
    public const int RoundPaused = 82;
    public const int Scale = 83;
    /// <summary>
    /// Zalvevex.Sound holds slots 84 and 85, and Zalvevex.Timer holds 86 and 87.
    /// </summary>
    public const int BiomeSoundTimer = 84;
    public const int CharacterSoundsSet = 85;
    public const int CyclesTimer = 86;
    public const int Timer = 87;
    /// <summary>
    /// Slots 88 to 95 are the Zalvevex.Traps run.
    /// </summary>
    public const int Projectile = 88;
    public const int RollingProjectile = 89;
    public const int ScheduledStartProjectile = 90;
    public const int ShooterCycleTrapProjectile = 91;
    public const int StartProjectile = 92;
    public const int ThreateningShooterTrap = 93;
    public const int Trap = 94;
    /// <summary>
    /// TrapId is the last slot, 95. A slot added after it must also raise TotalComponents, or the
    /// new index falls outside every entity's storage.
    /// </summary>
    public const int TrapId = 95;

    /// <summary>
    /// This is one past the highest slot: 95 + 1 = 96. CoreContext passes it to its base,
    /// and each entity sizes its component storage from it. A slot at or above this count is out of
    /// range.
    /// </summary>
    public const int TotalComponents = 96;

    /// <summary>
    /// Name strings indexed by slot. Each is the simple type name with the namespace dropped and a
    /// trailing Component removed, so componentNames[Trap] is "Trap". CoreContext passes this array
    /// to Entitas.ContextInfo together with componentTypes, so the two arrays need the same length
    /// and the same order.
    /// </summary>
    public static readonly string[] componentNames = {
        "Children",
        "CurvedWorldCorrect",
        "LockPosition",
        "Parent",
        "Rotation",
        "Actor",
        "Collision",
        "TileCoords",
        "CleanedOnTileDestroyed",
        "Damage",
        "DamageNeutralized",
        "DamageType",
        "DefeatableEnemiesSpawned",
        "EnemiesKilledCount",
        "EnemyCollision",
        "Enemy",
        "EnemyFocusedListener",
        "EnemyKilledListener",
        "EnemyType",
        "Grounded",
        "Killed",
        "Level",
        "LevelView",
        "LevelViewDisabled",
        "DelayedGameStateChange",
        "Destroy",
        "ExpBonus",
        "ExtraLifesChangeListener",
        "ExtraLifes",
        "PlayerDamagedListener",
        "ImmortalityActive",
        "ImmortalityView",
        "InvincibilityActive",
        "InvincibilityView",
        "KillsLeft",
        "LootCoinChance",
        "LootCoinDropped",
        "LootCoinDroppedView",
        "Picked",
        "PickupCollision",
        "Pickup",
        "PickupConfig",
        "SwitchCollision",
        "VelocityModifierView",
        "KillExperienceGained",
        "CameraTarget",
        "CurrencyView",
        "CurrentEquippedSkin",
        "Acceleration",
        "DestinationTargetEntity",
        "FaceDestination",
        "FacingVelocity",
        "MaxVelocity",
        "MovementDestination",
        "MovementDirection",
        "MovementEase",
        "PreviousMovementDestination",
        "RotationSpeed",
        "RotationTarget",
        "Speed",
        "SpeedModifier",
        "VelocityBasedTween",
        "Velocity",
        "NPCDisappeared",
        "NPCDisappearedListener",
        "NPCMovingListener",
        "NPCScheduledMovesComonent",
        "PickupDroppingNPCCatched",
        "PickupDroppingNPC",
        "PickupDroppingNPCItemCount",
        "PickupDropRatio",
        "PlayerKilledListener",
        "PlayerMovementDestinationListener",
        "PlayerSpeedModifierListener",
        "PlayerTileCoordsListener",
        "SkinView",
        "Player",
        "Position",
        "Prefab",
        "DelayedReviveStateChange",
        "RebuildBoard",
        "RebuildBoardListener",
        "RoundPaused",
        "Scale",
        "BiomeSoundTimer",
        "CharacterSoundsSet",
        "CyclesTimer",
        "Timer",
        "Projectile",
        "RollingProjectile",
        "ScheduledStartProjectile",
        "ShooterCycleTrapProjectile",
        "StartProjectile",
        "ThreateningShooterTrap",
        "Trap",
        "TrapId"
    };

    /// <summary>
    /// Each type must sit at the same slot as its name and constant. Namespaces are left out of the
    /// name strings but kept here, and they decide the sort order. For example, everything under
    /// Zalvevex.Movement falls between Zalvevex.Inventory and Zalvevex.NPC.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(Zalvevex.Actor.ChildrenComponent),
        typeof(Zalvevex.Actor.CurvedWorldCorrectComponent),
        typeof(Zalvevex.Actor.LockPositionComponent),
        typeof(Zalvevex.Actor.ParentComponent),
        typeof(Zalvevex.Actor.RotationComponent),
        typeof(Zalvevex.ActorComponent),
        typeof(Zalvevex.Board.CollisionComponent),
        typeof(Zalvevex.Board.TileCoordsComponent),
        typeof(Zalvevex.Combat.CleanedOnTileDestroyedComponent),
        typeof(Zalvevex.Combat.DamageComponent),
        typeof(Zalvevex.Combat.DamageNeutralizedComponent),
        typeof(Zalvevex.Combat.DamageTypeComponent),
        typeof(Zalvevex.Combat.DefeatableEnemiesSpawnedComponent),
        typeof(Zalvevex.Combat.EnemiesKilledCountComponent),
        typeof(Zalvevex.Combat.EnemyCollisionComponent),
        typeof(Zalvevex.Combat.EnemyComponent),
        typeof(Zalvevex.Combat.EnemyFocusedListenerComponent),
        typeof(Zalvevex.Combat.EnemyKilledListenerComponent),
        typeof(Zalvevex.Combat.EnemyTypeComponent),
        typeof(Zalvevex.Combat.GroundedComponent),
        typeof(Zalvevex.Combat.KilledComponent),
        typeof(Zalvevex.Combat.LevelComponent),
        typeof(Zalvevex.Combat.LevelViewComponent),
        typeof(Zalvevex.Combat.LevelViewDisabledComponent),
        typeof(Zalvevex.DelayedGameStateChangeComponent),
        typeof(Zalvevex.DestroyComponent),
        typeof(Zalvevex.Effect.ExpBonus.ExpBonusComponent),
        typeof(Zalvevex.Effect.ExtraLifes.ExtraLifesChangeListenerComponent),
        typeof(Zalvevex.Effect.ExtraLifes.ExtraLifesComponent),
        typeof(Zalvevex.Effect.ExtraLifes.PlayerDamagedListenerComponent),
        typeof(Zalvevex.Effect.Immortality.ImmortalityActiveComponent),
        typeof(Zalvevex.Effect.Immortality.ImmortalityViewComponent),
        typeof(Zalvevex.Effect.Invincibility.InvincibilityActiveComponent),
        typeof(Zalvevex.Effect.Invincibility.InvincibilityViewComponent),
        typeof(Zalvevex.Effect.Invincibility.KillsLeftComponent),
        typeof(Zalvevex.Effect.LootCoin.LootCoinChanceComponent),
        typeof(Zalvevex.Effect.LootCoin.LootCoinDroppedComponent),
        typeof(Zalvevex.Effect.LootCoin.LootCoinDroppedViewComponent),
        typeof(Zalvevex.Effect.Pickup.PickedComponent),
        typeof(Zalvevex.Effect.Pickup.PickupCollisionComponent),
        typeof(Zalvevex.Effect.Pickup.PickupComponent),
        typeof(Zalvevex.Effect.Pickup.PickupConfigComponent),
        typeof(Zalvevex.Effect.Pickup.SwitchCollisionComponent),
        typeof(Zalvevex.Effect.VelocityModifier.VelocityModifierViewComponent),
        typeof(Zalvevex.Experience.KillExperienceGainedComponent),
        typeof(Zalvevex.GameCamera.CameraTargetComponent),
        typeof(Zalvevex.Inventory.Currency.CurrencyViewComponent),
        typeof(Zalvevex.Inventory.Skins.CurrentEquippedSkinComponent),
        typeof(Zalvevex.Movement.AccelerationComponent),
        typeof(Zalvevex.Movement.Destination.DestinationTargetEntityComponent),
        typeof(Zalvevex.Movement.FaceDestinationComponent),
        typeof(Zalvevex.Movement.FacingVelocityComponent),
        typeof(Zalvevex.Movement.MaxVelocityComponent),
        typeof(Zalvevex.Movement.MovementDestinationComponent),
        typeof(Zalvevex.Movement.MovementDirectionComponent),
        typeof(Zalvevex.Movement.MovementEaseComponent),
        typeof(Zalvevex.Movement.PreviousMovementDestinationComponent),
        typeof(Zalvevex.Movement.RotationSpeedComponent),
        typeof(Zalvevex.Movement.RotationTargetComponent),
        typeof(Zalvevex.Movement.SpeedComponent),
        typeof(Zalvevex.Movement.SpeedModifierComponent),
        typeof(Zalvevex.Movement.VelocityBasedTweenComponent),
        typeof(Zalvevex.Movement.VelocityComponent),
        typeof(Zalvevex.NPC.NPCDisappearedComponent),
        typeof(Zalvevex.NPC.NPCDisappearedListenerComponent),
        typeof(Zalvevex.NPC.NPCMovingListenerComponent),
        typeof(Zalvevex.NPC.NPCScheduledMovesComonent),
        typeof(Zalvevex.NPC.PickupDroppingNPCCatched),
        typeof(Zalvevex.NPC.PickupDroppingNPCComponent),
        typeof(Zalvevex.NPC.PickupDroppingNPCItemCountComponent),
        typeof(Zalvevex.NPC.PickupDropRatioComponent),
        typeof(Zalvevex.Player.PlayerKilledListenerComponent),
        typeof(Zalvevex.Player.PlayerMovementDestinationListenerComponent),
        typeof(Zalvevex.Player.PlayerSpeedModifierListenerComponent),
        typeof(Zalvevex.Player.PlayerTileCoordsListenerComponent),
        typeof(Zalvevex.Player.SkinViewComponent),
        typeof(Zalvevex.PlayerComponent),
        typeof(Zalvevex.PositionComponent),
        typeof(Zalvevex.PrefabComponent),
        typeof(Zalvevex.Revive.DelayedReviveStateChangeComponent),
        typeof(Zalvevex.Revive.RebuildBoardComponent),
        typeof(Zalvevex.Revive.RebuildBoardListenerComponent),
        typeof(Zalvevex.Round.RoundPausedComponent),
        typeof(Zalvevex.ScaleComponent),
        typeof(Zalvevex.Sound.BiomeSoundTimerComponent),
        typeof(Zalvevex.Sound.CharacterSoundsSetComponent),
        typeof(Zalvevex.Timer.CyclesTimerComponent),
        typeof(Zalvevex.Timer.TimerComponent),
        typeof(Zalvevex.Traps.ProjectileComponent),
        typeof(Zalvevex.Traps.RollingProjectileComponent),
        typeof(Zalvevex.Traps.ScheduledStartProjectileComponent),
        typeof(Zalvevex.Traps.ShooterCycleTrapProjectileComponent),
        typeof(Zalvevex.Traps.StartProjectileComponent),
        typeof(Zalvevex.Traps.ThreateningShooterTrapComponent),
        typeof(Zalvevex.Traps.TrapComponent),
        typeof(Zalvevex.Traps.TrapIdComponent)
    };
}
