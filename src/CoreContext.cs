/// <summary>
/// Holds Core entities and is built from the slot count and the name and type tables of
/// CoreComponentsLookup. It adds context-level accessors for components meant to live on a single
/// entity. Each accessor finds that entity through a group lookup on every call, so this class
/// caches no entity. Flag components are switched by creating or destroying an entity. Value
/// components follow a Set, Replace, Remove pattern, where Set refuses a second entity and Replace
/// falls back to Set.
/// </summary>
public sealed class CoreContext : Entitas.Context<CoreEntity> {
    /// <summary>
    /// Factory handed to the base so that each created entity gets an Entitas.UnsafeAERC for its
    /// retain counting. The field is static, so one delegate serves every CoreContext instance.
    /// </summary>
    static System.Func<Entitas.IEntity, Entitas.IAERC> _aercFactory = entity => new Entitas.UnsafeAERC();
    /// <summary>
    /// The 0 is the creation index given to the first entity.
    /// </summary>
    public CoreContext() : base(
            CoreComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo("Core",
                            CoreComponentsLookup.componentNames,
                            CoreComponentsLookup.componentTypes),
            _aercFactory) {
    }
    /// <summary>
    /// Looks up the CameraTarget group on each access and returns its single entity, or null when
    /// no entity carries the flag.
    /// </summary>
    public CoreEntity cameraTargetEntity { get { return GetGroup(CoreMatcher.CameraTarget).GetSingleEntity(); } }
    public bool isCameraTarget { get { return cameraTargetEntity != null; }
        set {
            var entity = cameraTargetEntity;
            // Acts only when the requested state differs from the current one. Setting true twice
            // therefore creates one entity, and setting false when none exists does nothing.
            if (value != (entity != null)) {
                if (value) {
                    // Turning the flag on creates a fresh entity that carries only this flag.
                    CreateEntity().isCameraTarget = true;
                } else {
                    // Turning the flag off destroys the whole entity, not just the flag, so any
                    // other components on that entity are lost too.
                    entity.Destroy();
                }
            }
        }
    }
    public CoreEntity defeatableEnemiesSpawnedEntity { get { return GetGroup(CoreMatcher.DefeatableEnemiesSpawned).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the entity directly, so reading this with no such entity throws a
    /// NullReferenceException. Check hasDefeatableEnemiesSpawned first.
    /// </summary>
    public Zalvevex.Combat.DefeatableEnemiesSpawnedComponent defeatableEnemiesSpawned { get { return defeatableEnemiesSpawnedEntity.defeatableEnemiesSpawned; } }
    public bool hasDefeatableEnemiesSpawned { get { return defeatableEnemiesSpawnedEntity != null; } }
    public CoreEntity SetDefeatableEnemiesSpawned(int newNumber) {
        // Enforces the one-entity rule: a second Set throws instead of creating a duplicate
        // holder.
        if (hasDefeatableEnemiesSpawned) {
            throw new Entitas.EntitasException("Could not set DefeatableEnemiesSpawned!\n" + this + " already has an entity with Zalvevex.Combat.DefeatableEnemiesSpawnedComponent!",
                "You should check if the context already has a defeatableEnemiesSpawnedEntity before setting it or use context.ReplaceDefeatableEnemiesSpawned().");
        }
        var entity = CreateEntity();
        entity.AddDefeatableEnemiesSpawned(newNumber);
        return entity;
    }

    /// <summary>
    /// Works as an upsert. With no holder it creates one through Set, and otherwise it replaces the
    /// value on the existing entity, which keeps that entity's identity and its other components.
    /// </summary>
    public void ReplaceDefeatableEnemiesSpawned(int newNumber) {
        var entity = defeatableEnemiesSpawnedEntity;
        if (entity == null) {
            entity = SetDefeatableEnemiesSpawned(newNumber);
        } else {
            entity.ReplaceDefeatableEnemiesSpawned(newNumber);
        }
    }

    public void RemoveDefeatableEnemiesSpawned() {
        // Destroys the holder entity rather than removing the component. If no holder exists, the
        // call dereferences null and throws.
        defeatableEnemiesSpawnedEntity.Destroy();
    }
    /// <summary>
    /// ExpBonus follows the same Set, Replace, Remove pattern, with a float value.
    /// </summary>
    public CoreEntity expBonusEntity { get { return GetGroup(CoreMatcher.ExpBonus).GetSingleEntity(); } }
    public Zalvevex.Effect.ExpBonus.ExpBonusComponent expBonus { get { return expBonusEntity.expBonus; } }
    public bool hasExpBonus { get { return expBonusEntity != null; } }
    public CoreEntity SetExpBonus(float newValue) {
        if (hasExpBonus) {
            throw new Entitas.EntitasException("Could not set ExpBonus!\n" + this + " already has an entity with Zalvevex.Effect.ExpBonus.ExpBonusComponent!",
                "You should check if the context already has a expBonusEntity before setting it or use context.ReplaceExpBonus().");
        }
        var entity = CreateEntity();
        entity.AddExpBonus(newValue);
        return entity;
    }

    public void ReplaceExpBonus(float newValue) {
        var entity = expBonusEntity;
        if (entity == null) {
            entity = SetExpBonus(newValue);
        } else {
            entity.ReplaceExpBonus(newValue);
        }
    }

    public void RemoveExpBonus() {
        expBonusEntity.Destroy();
    }
    /// <summary>
    /// Same on/off behaviour as isCameraTarget: a change creates or destroys an entity, and a
    /// repeated value is ignored.
    /// </summary>
    public CoreEntity immortalityActiveEntity { get { return GetGroup(CoreMatcher.ImmortalityActive).GetSingleEntity(); } }
    public bool isImmortalityActive { get { return immortalityActiveEntity != null; }
        set {
            var entity = immortalityActiveEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isImmortalityActive = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// The invincibility flag entity is separate from the entity holding invincibilityView, so
    /// toggling this flag leaves the view in place.
    /// </summary>
    public CoreEntity invincibilityActiveEntity { get { return GetGroup(CoreMatcher.InvincibilityActive).GetSingleEntity(); } }
    public bool isInvincibilityActive { get { return invincibilityActiveEntity != null; }
        set {
            var entity = invincibilityActiveEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInvincibilityActive = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public CoreEntity invincibilityViewEntity { get { return GetGroup(CoreMatcher.InvincibilityView).GetSingleEntity(); } }
    public Zalvevex.Effect.Invincibility.InvincibilityViewComponent invincibilityView { get { return invincibilityViewEntity.invincibilityView; } }
    public bool hasInvincibilityView { get { return invincibilityViewEntity != null; } }
    /// <summary>
    /// Stores the given view instance on a new single entity. The same duplicate check applies as
    /// for the other Set methods.
    /// </summary>
    public CoreEntity SetInvincibilityView(Zalvevex.Effect.Invincibility.IInvincibilityView newInstance) {
        if (hasInvincibilityView) {
            throw new Entitas.EntitasException("Could not set InvincibilityView!\n" + this + " already has an entity with Zalvevex.Effect.Invincibility.InvincibilityViewComponent!",
                "You should check if the context already has a invincibilityViewEntity before setting it or use context.ReplaceInvincibilityView().");
        }
        var entity = CreateEntity();
        entity.AddInvincibilityView(newInstance);
        return entity;
    }

    public void ReplaceInvincibilityView(Zalvevex.Effect.Invincibility.IInvincibilityView newInstance) {
        var entity = invincibilityViewEntity;
        if (entity == null) {
            entity = SetInvincibilityView(newInstance);
        } else {
            entity.ReplaceInvincibilityView(newInstance);
        }
    }

    public void RemoveInvincibilityView() {
        invincibilityViewEntity.Destroy();
    }
    /// <summary>
    /// LootCoinChance uses the Set, Replace, Remove pattern with a float value.
    /// </summary>
    public CoreEntity lootCoinChanceEntity { get { return GetGroup(CoreMatcher.LootCoinChance).GetSingleEntity(); } }
    public Zalvevex.Effect.LootCoin.LootCoinChanceComponent lootCoinChance { get { return lootCoinChanceEntity.lootCoinChance; } }
    public bool hasLootCoinChance { get { return lootCoinChanceEntity != null; } }
    public CoreEntity SetLootCoinChance(float newValue) {
        if (hasLootCoinChance) {
            throw new Entitas.EntitasException("Could not set LootCoinChance!\n" + this + " already has an entity with Zalvevex.Effect.LootCoin.LootCoinChanceComponent!",
                "You should check if the context already has a lootCoinChanceEntity before setting it or use context.ReplaceLootCoinChance().");
        }
        var entity = CreateEntity();
        entity.AddLootCoinChance(newValue);
        return entity;
    }

    public void ReplaceLootCoinChance(float newValue) {
        var entity = lootCoinChanceEntity;
        if (entity == null) {
            entity = SetLootCoinChance(newValue);
        } else {
            entity.ReplaceLootCoinChance(newValue);
        }
    }

    public void RemoveLootCoinChance() {
        lootCoinChanceEntity.Destroy();
    }
    /// <summary>
    /// Player is one of the flag singletons. Setting isPlayer false destroys the player entity
    /// itself, along with everything attached to it.
    /// </summary>
    public CoreEntity playerEntity { get { return GetGroup(CoreMatcher.Player).GetSingleEntity(); } }
    public bool isPlayer { get { return playerEntity != null; }
        set {
            var entity = playerEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayer = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Pausing creates a marker entity, and unpausing destroys that entity.
    /// </summary>
    public CoreEntity roundPausedEntity { get { return GetGroup(CoreMatcher.RoundPaused).GetSingleEntity(); } }
    public bool isRoundPaused { get { return roundPausedEntity != null; }
        set {
            var entity = roundPausedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRoundPaused = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
