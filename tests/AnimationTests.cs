/*
 * Tests drive the game's animation views through its entity contexts. Each test builds a scene
 * with GameScene.Start, gives the player an entity linked to the scene player's ActorBehaviour,
 * and changes components inside Step. It then reads what the Animators recorded (triggers, floats,
 * bools) or the state of particles, renderers and objects after one PlayerLoop frame. Enemies are
 * assembled as inactive prefabs and instantiated through the scene container, so their behaviours
 * work against the same contexts as the player. Start must run first in every test, because each
 * helper reads _scene and _player.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;
using Zalvevex;
using Zalvevex.Animations;
using Zalvevex.Board;
using Zalvevex.Combat;
using Zalvevex.Inventory.Skins;
using Zalvevex.NPC;
using Zalvevex.Player;

public class AnimationTests : IEnemyFocusedListener {
    GameScene _scene;
    CoreEntity _player;
    /// <summary>
    /// Counts EnemyFocused calls. It can only grow after a test registers this object as a listener
    /// on an entity, as the first theory does.
    /// </summary>
    int _focused;

    public void EnemyFocused() => _focused++;

    CoreContext Core => _scene.Contexts.core;
    Animator PlayerAnimator => _scene.player.GetComponentInChildren<Animator>();

    /// <summary>
    /// Runs exactly one frame after the change, so the systems that react to it have run once
    /// before the assertions read the views.
    /// </summary>
    static void Step(Action change) {
        change();
        PlayerLoop.Frame();
    }

    // The scene, with the player's entity on tile (0,0).
    void Start() {
        // Clears saved preferences so values stored by an earlier test cannot change what this
        // scene loads.
        PlayerPrefs.DeleteAll();
        _scene = GameScene.Start();
        _player = Core.CreateEntity();
        _player.isPlayer = true;
        // Linking the entity to the scene player's ActorBehaviour is what lets the player entity's
        // changes below show up on the player's Animator and particles.
        _player.AddActor(_scene.player.GetComponent<ActorBehaviour>());
        Step(() => MovePlayer(0, 0));
    }

    /// <summary>
    /// Tile coordinates and world position are kept in step: tile (x,z) becomes position (x,0,z),
    /// while enemies from Target sit at y 1.
    /// </summary>
    void MovePlayer(int x, int z) {
        _player.ReplaceTileCoords(x, z);
        _player.ReplacePosition(new Vector3(x, 0, z));
    }

    // An enemy as a scene holds it: its prefab instantiated by the scene's container, its entity given Actor, Enemy and
    // Position, and a frame run.
    (CoreEntity entity, GameObject go) Enemy(float x, float z, int focusDistance = 2, bool linked = true) {
        var prefab = new GameObject("Enemy");
        // Keeps the prefab inactive while components are added, so its behaviours don't start
        // half-built; the container's copy is the object the tests inspect.
        prefab.SetActive(false);
        prefab.AddComponent<ActorBehaviour>();
        var behaviour = prefab.AddComponent<EnemyAnimationBehaviour>();
        behaviour.focusDistance = focusDistance;
        // With an attack distance of 1, a player one summed tile away makes the enemy charge, as
        // the first theory checks.
        behaviour.attackDistance = 1;
        behaviour.alphaShader = Shader.Find("Alpha");
        behaviour.attackParticle = GameScene.Add<ParticleSystem>("AttackParticle", prefab.transform);
        var model = GameScene.Add<Animator>("Model", prefab.transform);
        GameScene.Add<Renderer>("Mesh", model.transform).material = new Material(Shader.Find("Standard"));
        var go = _scene.Container.InstantiatePrefab(prefab);
        var entity = Target("enemy", x, z);
        // An unlinked enemy gets no Actor, so no entity is tied to its view.
        if (linked) entity.AddActor(go.GetComponent<ActorBehaviour>());
        // One frame registers the new enemy before the test moves the player.
        PlayerLoop.Frame();
        return (entity, go);
    }

    // What the player may move to: an enemy (alive, killed, an NPC) or a destructible tile (swinging the sword or not).
    CoreEntity Target(string kind, float x, float z) {
        // Any kind ending in "Tile" creates a tiles-context entity instead and returns null. Only
        // "swordTile" swings the sword; "plainTile" does not.
        if (kind.EndsWith("Tile")) {
            var tile = ScriptableObject.CreateInstance<DestructibleTile>();
            tile.swingSword = kind == "swordTile";
            var tileEntity = _scene.Contexts.tiles.CreateEntity();
            tileEntity.AddTileType(tile);
            tileEntity.AddPosition(new Vector3(x, 0, z));
            return null;
        }
        var entity = Core.CreateEntity();
        entity.AddEnemy(ScriptableObject.CreateInstance<Enemy>());
        entity.AddPosition(new Vector3(x, 1, z));
        // A killed enemy already carries Killed with the scene's enemyHit type before any frame
        // runs.
        if (kind == "killedEnemy") entity.AddKilled(_scene.enemyHit);
        if (kind == "npc") entity.AddPickupDroppingNPC(ScriptableObject.CreateInstance<PickupDroppingNPC>());
        return entity;
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AnEnemyFocusesChargesThenHitsTheDamagedPlayerOrMissesTheOneMovingAway(bool damaged) {
        Start();
        Core.CreateEntity().AddEnemyFocusedListener(this);
        var (enemy, go) = Enemy(0, 3);
        // An enemy not yet linked to its entity ignores the player's moves.
        Enemy(0, 2, linked: false);
        var animator = go.GetComponentInChildren<Animator>();
        // Player at (0,1) against the enemy at (0,3): the summed gap is 2, within focus distance
        // 2, so the enemy plays Ready. The unlinked enemy at (0,2) adds no focus, which keeps the
        // count at 1.
        Step(() => MovePlayer(0, 1));
        Assert.Equal(new[] { AnimationKey.Ready }, animator.triggers);
        Assert.Equal(1, _focused);
        // The rotation target is the player's position minus the enemy's, with y dropped: (0,0,1)
        // minus (0,1,3) gives (0,0,-2).
        Assert.Equal(new Vector3(0, 0, -2), enemy.rotationTarget.value);

        // At (0,2) the gap is 1, equal to attackDistance, so the enemy charges and the target
        // becomes (0,0,-1).
        Step(() => MovePlayer(0, 2));
        Assert.Equal(AnimationKey.ChargeAttack, animator.triggers.Last());
        Assert.Equal(new Vector3(0, 0, -1), enemy.rotationTarget.value);
        // Either the player takes damage in place, or it moves sideways to (1,0,2) out of the
        // enemy's line. The first ends in AttackHit with the enemy's particle playing; the second
        // ends in AttackMiss and disables the enemy's level view.
        Step(() => {
            if (damaged) _player.isDamage = true;
            else _player.ReplaceMovementDestination(new Vector3(1, 0, 2));
        });
        Assert.Equal(damaged ? AnimationKey.AttackHit : AnimationKey.AttackMiss, animator.triggers.Last());
        Assert.Equal(damaged, go.GetComponent<EnemyAnimationBehaviour>().attackParticle.isPlaying);
        Assert.Equal(!damaged, enemy.isLevelViewDisabled);
        // Staying in range over both moves announces focus only once.
        Assert.Equal(1, _focused);
    }

    // The player on tile (2,5), focus distance 3: only enemies at or past the player on x and z, by the summed gap.
    [Theory]
    [InlineData(3, 7, true)]
    [InlineData(2, 5, true)]
    [InlineData(3, 8, false)]
    [InlineData(1, 7, false)]
    [InlineData(3, 4, false)]
    public void AnEnemyFocusesOnlyOnAPlayerInRange(int x, int z, bool focused) {
        Start();
        // Checked against the player at (2,5). (3,7) gives gaps 1+2=3 and is focused; (2,5) gives
        // 0 and is focused. (3,8) gives 4 and is too far. (1,7) lies behind on x and (3,4) behind
        // on z, so neither is focused.
        var animator = Enemy(x, z, 3).go.GetComponentInChildren<Animator>();
        Step(() => MovePlayer(2, 5));
        Assert.Equal(focused, animator.triggers.Contains(AnimationKey.Ready));
    }

    [Fact]
    public void AKilledEnemyDiesAndFadesOutWithTheAlphaShader() {
        Start();
        var (enemy, go) = Enemy(0, 3);
        // The second enemy shows that killing one enemy leaves the other's Animator untouched.
        var other = Enemy(1, 3).go.GetComponentInChildren<Animator>();
        var renderer = go.GetComponentInChildren<Renderer>();
        Step(() => enemy.AddKilled(_scene.enemyHit));
        Assert.Equal(new[] { AnimationKey.Die }, go.GetComponentInChildren<Animator>().triggers);
        Assert.Empty(other.triggers);
        Assert.Equal(Shader.Find("Alpha"), renderer.material.shader);
        // After one frame the material uses the Alpha shader, its _Alpha float already reads 0,
        // and shadow casting is off.
        Assert.Equal(0f, renderer.material.GetFloat("_Alpha"));
        Assert.Equal(ShadowCastingMode.Off, renderer.shadowCastingMode);
    }

    [Theory]
    [InlineData(0.5f, 1f)]
    [InlineData(1.5f, 1.5f)]
    public void AnimationsFollowThePlayersSpeedButNeverSlowDown(float modifier, float multiplier) {
        // A modifier of 0.5 yields a multiplier of 1, because slower speeds are lifted to 1, while
        // 1.5 passes through. Enemy and player Animators both receive it.
        Start();
        var enemy = Enemy(0, 3).go.GetComponentInChildren<Animator>();
        Step(() => _player.AddSpeedModifier(modifier));
        Assert.Equal(multiplier, enemy.GetFloat(AnimationKey.SpeedMultiplier));
        Assert.Equal(multiplier, PlayerAnimator.GetFloat(AnimationKey.SpeedMultiplier));
    }

    [Theory]
    [InlineData("drown", "Drown", "Drown")]
    [InlineData("enemyHit", "Die", null)]
    [InlineData("fall", "Fall", "Fall")]
    [InlineData("obstacle", "Crash", "Crash")]
    [InlineData(null, null, null)]
    public void ThePlayerDiesByTheKindOfDamage(string damage, string trigger, string particles) {
        Start();
        // Damage names are public GameScene fields read by reflection. Null gives a new DamageType
        // the scene knows nothing of, which is expected to play no trigger and no particle.
        var type = damage == null ? ScriptableObject.CreateInstance<DamageType>() : (DamageType)typeof(GameScene).GetField(damage).GetValue(_scene);
        // Drops the JumpIn trigger recorded at start, so only death triggers remain.
        PlayerAnimator.triggers.Clear();
        Step(() => _player.AddKilled(type));
        // Trigger names go through Animator.StringToHash because the Animator records triggers as
        // hashes. enemyHit plays Die with no particle.
        Assert.Equal(trigger == null ? new int[0] : new[] { Animator.StringToHash(trigger) }, PlayerAnimator.triggers);
        Assert.Equal(particles == null ? new string[0] : new[] { particles },
            _scene.player.GetComponentsInChildren<ParticleSystem>().Where(p => p.isPlaying).Select(p => p.name));
    }

    // The same target, at the destination and one tile beyond it, makes the player hit and keep charging.
    [Theory]
    [InlineData("enemy", true)]
    [InlineData("swordTile", true)]
    [InlineData("killedEnemy", false)]
    [InlineData("npc", false)]
    [InlineData("plainTile", false)]
    public void ThePlayerAttacksATargetAtTheDestinationAndChargesForOneBeyond(string kind, bool attacks) {
        Start();
        // Both targets sit in a line from the player at (0,0): one at the destination (0,1) and
        // one a tile beyond it.
        Target(kind, 0, 1);
        Target(kind, 0, 2);
        PlayerAnimator.triggers.Clear();
        Step(() => _player.ReplaceMovementDestination(new Vector3(0, 0, 1)));
        Assert.Equal(attacks, PlayerAnimator.triggers.Contains(AnimationKey.AttackHit));
        Assert.Equal(attacks, PlayerAnimator.GetBool(AnimationKey.ChargeAttack));

        // Moving to (1,0,0), with nothing at the destination or beyond, clears ChargeAttack
        // whichever target kind was used.
        Step(() => _player.ReplaceMovementDestination(new Vector3(1, 0, 0)));
        Assert.False(PlayerAnimator.GetBool(AnimationKey.ChargeAttack));
    }

    [Fact]
    public void ThePlayerJumpsInInTheMainMenuAndAfterARebuildAndWalksInGameplay() {
        Start();
        var animator = PlayerAnimator;
        Assert.Equal(new[] { AnimationKey.JumpIn }, animator.triggers);
        // The first argument is the new state and the second the one left, so this moves the main
        // menu into gameplay.
        Step(() => _scene.Contexts.meta.ReplaceGameState(GameState.Gameplay, GameState.MainMenu));
        Assert.Equal(AnimationKey.Walk, animator.triggers.Last());

        // ChargeAttack is set by hand so the test can see the rebuild reset it alongside the new
        // JumpIn.
        animator.SetBool(AnimationKey.ChargeAttack, true);
        Step(() => Core.CreateEntity().isRebuildBoard = true);
        Assert.Equal(AnimationKey.JumpIn, animator.triggers.Last());
        Assert.False(animator.GetBool(AnimationKey.ChargeAttack));
    }

    [Fact]
    public void ASkinBringsItsAnimatorAndIdleAndPlaysItsAttackParticleForAnEnemyKilledAtTheDestination() {
        Start();
        // Setting the skin swaps in the skin's own view, which may be inactive, hence the
        // include-inactive lookups.
        _scene.player.GetComponent<SkinBehaviour>().SetSkin(_scene.skin);
        var view = _scene.player.GetComponentInChildren<PlayerAttackParticleView>(true);
        var animator = view.GetComponentInChildren<Animator>(true);
        Assert.Equal(_scene.skin.idleId, animator.GetInteger("idleId"));
        var near = Target("enemy", 0, 1);
        // The far enemy at (1,1) is off the destination, so only the near one is attacked, and
        // only its death plays the particle.
        var far = Target("enemy", 1, 1);
        Step(() => _player.ReplaceMovementDestination(new Vector3(0, 0, 1)));
        Assert.Equal(new[] { AnimationKey.AttackHit }, animator.triggers);

        Step(() => far.AddKilled(_scene.enemyHit));
        Assert.False(view.particle.isPlaying);
        Step(() => near.AddKilled(_scene.enemyHit));
        Assert.True(view.particle.isPlaying);
    }

    [Fact]
    public void TheShieldAuraShowsFromZeroUpAndExplodesDownToZero() {
        Start();
        var shield = _scene.player.GetComponent<PlayerShieldAuraBehaviour>();
        Assert.False(shield.aura.activeSelf);
        // The aura appears when extra lives rise from none to 2 and stays at 1. At 0 it hides and
        // its explosion plays.
        Step(() => _player.AddExtraLifes(2));
        Assert.True(shield.aura.activeSelf);
        Step(() => _player.ReplaceExtraLifes(1));
        Assert.True(shield.aura.activeSelf);
        Assert.False(shield.auraExplosion.isPlaying);
        Step(() => _player.ReplaceExtraLifes(0));
        Assert.False(shield.aura.activeSelf);
        Assert.True(shield.auraExplosion.isPlaying);
    }

    [Fact]
    public void FlyTrapAnimationEventsReachTheirHandlersAndAParticleViewWithoutParticleDoesNothing() {
        Start();
        var flyTrap = new GameObject("FlyTrap").AddComponent<FlyTrapAnimationEvents>();
        var calls = new List<string>();
        flyTrap.OnOpened.Add(() => calls.Add("opened"));
        flyTrap.OnClosed.Add(() => calls.Add("closed"));
        flyTrap.Opened();
        flyTrap.Closed();
        Assert.Equal(new[] { "opened", "closed" }, calls);
        // A PlayerAttackParticleView with no particle assigned must simply do nothing on Play; the
        // test passes if no exception is thrown.
        new GameObject("Skin").AddComponent<PlayerAttackParticleView>().Play();
    }
}
