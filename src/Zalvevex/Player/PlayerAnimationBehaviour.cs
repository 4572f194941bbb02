/*
 * Plays the player's animations and effects in response to game events: death by damage type,
 * moves onto or toward attackable targets, game-state changes, speed changes, board rebuilds and
 * enemy kills. Awake registers the listeners on new core and meta entities and subscribes to
 * SkinBehaviour. Each skin change swaps in the Animator and attack particle view from the new skin
 * object. Most handlers do nothing until an Animator has been found.
 */
using Zalvevex;
using Zalvevex.Animations;
using Zalvevex.Board;
using Zalvevex.Combat;
using Zalvevex.Inventory.Skins;
using Zalvevex.Revive;
using UnityEngine;
using Zenject;

namespace Zalvevex.Player {
    public class PlayerAnimationBehaviour : MonoBehaviour, IPlayerKilledListener, IPlayerMovementDestinationListener, IGameStateListener, IPlayerSpeedModifierListener, IRebuildBoardListener, IEnemyKilledListener {
        [Inject]
        Contexts _contexts;
        [Inject]
        EnemyPositionIndex _enemyPositionIndex;
        [Inject]
        TilePositionIndex _tilePositionIndex;
        [Inject]
        DamageTypeConfig _damageTypeConfig;
        [Inject]
        readonly SkinsService _skinsService;
        
        public ParticleSystem crashParticles;
        public ParticleSystem fallParticles;
        public ParticleSystem drownParticles;

        private Animator _animator;
        private PlayerAttackParticleView _attackParticleView;

        private void Awake() {
            // Includes inactive children, so an Animator on a disabled skin is still found.
            _animator = GetComponentInChildren<Animator>(true);
            GetComponent<SkinBehaviour>().SkinChanged += OnSkinChanged;
            
            // Uses the injected _contexts, so injection must complete before Awake runs.
            var coreEntity = _contexts.core.CreateEntity();
            coreEntity.AddPlayerKilledListener(this);
            coreEntity.AddPlayerMovementDestinationListener(this);
            coreEntity.AddPlayerSpeedModifierListener(this);
            coreEntity.AddRebuildBoardListener(this);
            coreEntity.AddEnemyKilledListener(this);
            
            var metaEntity = _contexts.meta.CreateEntity();
            metaEntity.AddGameStateListener(this);
        }

        private void OnSkinChanged(PlayerSkin skin, GameObject skinGO) {
            _animator = skinGO.GetComponentInChildren<Animator>(true);
            // Stays null until the first skin change, so attack particles are skipped before then.
            _attackParticleView = skinGO.GetComponent<PlayerAttackParticleView>();
            _animator.SetInteger("idleId", skin.idleId);
        }

        public void OnPlayerKilled(DamageType damageType) {
            if (_animator == null) {
                return;
            }
            
            // The checks run in this order and the first match wins. A damage type that matches
            // none of them plays nothing.
            if (_damageTypeConfig.IsDrownDamage(damageType)) {
                _animator.SetTrigger(AnimationKey.Drown);
                if (drownParticles) {
                    drownParticles.Play();
                }
            } else if (_damageTypeConfig.IsEnemyDamage(damageType)) {
                _animator.SetTrigger(AnimationKey.Die);
            } else if (_damageTypeConfig.IsFallDamage(damageType)) {
                _animator.SetTrigger(AnimationKey.Fall);
                if (fallParticles) {
                    fallParticles.Play();
                }
            } else if (_damageTypeConfig.IsObstacleDamage(damageType)) {
                _animator.SetTrigger(AnimationKey.Crash);
                if (crashParticles) {
                    crashParticles.Play();
                }
            }
        }

        public void OnPlayerMovementDestinationChanged(Vector3 destination) {
            if (_animator == null) {
                return;
            }

            var moveEntity = _enemyPositionIndex.Get(destination);
            var moveTile = _tilePositionIndex.Get(destination);

            // Because && binds tighter than ||, either a living enemy that is not a
            // pickup-dropping NPC or a destructible tile with swingSword at the destination is
            // enough to trigger AttackHit.
            if (moveEntity != null && moveEntity.hasKilled == false && moveEntity.hasPickupDroppingNPC == false ||
                moveTile != null && moveTile.hasTileType && moveTile.tileType.value is DestructibleTile destructibleTile &&
                destructibleTile.swingSword) {
                _animator.SetTrigger(AnimationKey.AttackHit);
            }

            // Mirrors the player's tile through the destination to get the next tile in the same
            // direction: a player at (3,4) moving to (3,5) gives (3,6). The player tile's y is
            // used as z.
            Vector3 attackBehindDestination = new Vector3(2 * destination.x - _contexts.core.playerEntity.tileCoords.x, 0,
                2 * destination.z - _contexts.core.playerEntity.tileCoords.y);

            var attackBehindEntity = _enemyPositionIndex.Get(attackBehindDestination);
            var attackBehindTile = _tilePositionIndex.Get(attackBehindDestination);

            if (attackBehindEntity != null && attackBehindEntity.hasKilled == false && attackBehindEntity.hasPickupDroppingNPC == false ||
                attackBehindTile != null && attackBehindTile.hasTileType && attackBehindTile.tileType.value is DestructibleTile destructibleBehindTile &&
                destructibleBehindTile.swingSword) {
                // The bool is rewritten on every move, so it stays true only while the tile beyond
                // holds a target.
                _animator.SetBool(AnimationKey.ChargeAttack, true);
            }
            else {
                _animator.SetBool(AnimationKey.ChargeAttack, false);
            }
        }

        public void OnEnemyKilled(CoreEntity enemy, DamageType damageType) {
            // This needs a pending destination. The particle plays only when the killed enemy is
            // within 0.1 of that destination on both x and z, and unlike other handlers it does
            // not check for an Animator.
            if (_contexts.core.playerEntity.hasMovementDestination) {
                if (IsNearlyEqual(enemy.position.value.x, _contexts.core.playerEntity.movementDestination.value.x, 0.1f)
                && IsNearlyEqual(enemy.position.value.z, _contexts.core.playerEntity.movementDestination.value.z, 0.1f))
                {
                    if (_attackParticleView) {
                        _attackParticleView.Play();
                    }
                }
            }
        }

        public void StateChanged(GameState prev, GameState current) {
            // Other game states leave the animation unchanged.
            if (current == GameState.MainMenu) {
                StartIdle();
            }
            else if (current == GameState.Gameplay) {
                StartWalking();
            }
        }

        public void OnPlayerSpeedModifierChanged(float val) {
            if (_animator == null) {
                return;
            }
            // The multiplier is clamped to at least 1, so a modifier of 0.5 plays at normal speed.
            _animator.SetFloat(AnimationKey.SpeedMultiplier, Mathf.Max(1f, val));
        }

        public void OnRebuildBoard() {
            // A board rebuild replays the idle entry, the same as returning to the main menu.
            StartIdle();
        }

        private void StartIdle() {
            if (_animator == null) {
                return;
            }
            // Clears the ChargeAttack bool that movement may have left set before the JumpIn
            // trigger fires.
            _animator.SetBool(AnimationKey.ChargeAttack, false);
            _animator.SetTrigger(AnimationKey.JumpIn);
        }
        
        private void StartWalking() {
            if (_animator == null) {
                return;
            }
            _animator.SetTrigger(AnimationKey.Walk);
        }
        
        private bool IsNearlyEqual(float val1, float val2, float epsilon = 0.1f)
        {
            return Mathf.Abs(val1 - val2) <= epsilon;
        }
    }
}
