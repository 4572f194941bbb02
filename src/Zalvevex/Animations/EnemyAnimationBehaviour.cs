/*
 * Drives one enemy's animator through a small state machine as the player moves. Idle becomes
 * Ready when the player comes within focusDistance, Ready becomes Attacking within attackDistance,
 * and Attacking ends in Attacked on a miss, a hit on the player or this enemy's death. Player
 * events arrive through listener components on a core entity created in Init, and the animated
 * entity comes from the base class. On death the materials switch to alphaShader and fade out, and
 * OnEnable resets state, shaders and shadows so the object can be enabled again.
 */
using DG.Tweening;
using Entitas;
using Zalvevex;
using Zalvevex.Combat;
using Zalvevex.Effect.ExtraLifes;
using Zalvevex.Player;
using UnityEngine;
using UnityEngine.Rendering;
using Zenject;

namespace Zalvevex.Animations {
    public class EnemyAnimationBehaviour : AnimationBehaviour<CoreEntity>, IPlayerTileCoordsListener, IPlayerMovementDestinationListener, IEnemyKilledListener, IPlayerDamagedListener, IPlayerKilledListener, IPlayerSpeedModifierListener {
        private Contexts _contexts;
        private Shader _defaultShader;
        private EnemyAnimationState _animationState;
        private Animator _animator;
        private bool _isReady;
        private Renderer[] _renderers;
        private Material[] _materials;
        private Tween _alphaTween;
        /// <summary>
        /// Current alpha, read by the fade tween's getter and written by SetAlpha.
        /// </summary>
        private float _alphaCached;
        /// <summary>
        /// Owned by this behaviour. It carries all six listener components and is flagged for
        /// destruction in OnDestroy.
        /// </summary>
        private CoreEntity _listenersEntity;
        private IGroup<CoreEntity> _enemyFocusedListeners;
        
        /// <summary>
        /// Tile distances as measured by IsInPlayerRange, which adds the x and z offsets.
        /// </summary>
        public int focusDistance;
        public int attackDistance;
        public Shader alphaShader;

        public ParticleSystem attackParticle;
    
        private void Awake() {
            _animator = GetComponentInChildren<Animator>();
            // Renderers are searched under the Animator's transform, not under this object's.
            _renderers = _animator.transform.GetComponentsInChildren<Renderer>();
            _materials = new Material[_renderers.Length];
            for (int i = 0; i < _renderers.Length; i++) {
                // Renderer.material gives each renderer its own material instance, so shader and
                // alpha changes affect only this enemy.
                _materials[i] = _renderers[i].material;
            }
            // This needs at least one renderer. The first material's shader is the one restored on
            // every enable.
            _defaultShader = _materials[0].shader;
        }

        [Inject]
        private void Init(Contexts contexts) {
            _contexts = contexts;
            _listenersEntity = _contexts.core.CreateEntity();
            _listenersEntity.AddPlayerTileCoordsListener(this);
            _listenersEntity.AddPlayerMovementDestinationListener(this);
            _listenersEntity.AddPlayerKilledListener(this);
            _listenersEntity.AddEnemyKilledListener(this);
            _listenersEntity.AddPlayerSpeedModifierListener(this);
            _listenersEntity.AddPlayerDamagedListener(this);

            // The group is live, so listeners added after Init are still notified.
            _enemyFocusedListeners = _contexts.core.GetGroup(CoreMatcher.EnemyFocusedListener);
        }

        private void OnDestroy() {
            // The entity is flagged only if it is still enabled, meaning it has not already been
            // destroyed.
            if (_listenersEntity.isEnabled){
                _listenersEntity.flagDestroy = true;
            }
            _alphaTween?.Kill();
        }

        /// <summary>
        /// Every enable kills and rebuilds the fade tween and resets state, shaders and shadows, so
        /// an earlier fade-out does not carry over. The tween is paused and not auto-killed so
        /// StartAlphaTween can Restart it. After a 0.1 s delay it fades alpha to 0 over 0.4 s and
        /// turns shadows off as it starts.
        /// </summary>
        private void OnEnable() {
            _alphaTween?.Kill();
            _alphaTween = DOTween.To(() => _alphaCached, SetAlpha, 0f, 0.4F)
                .SetDelay(0.1f)
                .SetAutoKill(false)
                .OnStart(DisableShadow)
                .Pause();
            
            _animationState = EnemyAnimationState.Idle;
            foreach (Material material in _materials)
                material.shader = _defaultShader;
            foreach (Renderer renderer in _renderers)
                renderer.shadowCastingMode = ShadowCastingMode.On;
        }

        private void Update() {
            if (_animationState == EnemyAnimationState.Ready || _animationState == EnemyAnimationState.Attacking) {
                // Zeroing y keeps the turn horizontal. The rotation target is rewritten every
                // frame while the state is Ready or Attacking.
                Vector3 lookatDirection = _contexts.core.playerEntity.position.value - _myEntity.position.value;
                lookatDirection.y = 0;
                _myEntity.ReplaceRotationTarget(lookatDirection);
            }
        }

        public void OnPlayerSpeedModifierChanged(float val) {
            if (!isActiveAndEnabled || _animator == null) {
                return;
            }
            // The multiplier is clamped to at least 1, so a modifier of 0.5 plays at normal speed
            // and 1.5 plays at 1.5x.
            _animator.SetFloat(AnimationKey.SpeedMultiplier, Mathf.Max(1f, val));
        }
        
        public void OnPlayerTileCoordsChanged(int x, int y) {
            // Ignores tile updates that arrive before SetEntity or while the entity has no
            // position.
            if (!isActiveAndEnabled || _myEntity == null || !_myEntity.hasPosition) {
                return;
            }
        
            // Advances at most one step per tile change: Idle can become Ready, or Ready can
            // become Attacking, but never both in one call.
            if (_animationState == EnemyAnimationState.Idle) {
                if (IsInPlayerRange(focusDistance)) {
                    if (_animator) {
                        _animator.SetTrigger(AnimationKey.Ready);
                    }
                    _animationState = EnemyAnimationState.Ready;
                    // Focus listeners are notified only on the Idle-to-Ready step.
                    NotifyEnemyFocusedListeners();
                }
            } else if (_animationState == EnemyAnimationState.Ready) {
                if (IsInPlayerRange(attackDistance)) {
                    if (_animator) {
                        _animator.SetTrigger(AnimationKey.ChargeAttack);
                    }
                    _animationState = EnemyAnimationState.Attacking;
                }
            }
        }

        private void NotifyEnemyFocusedListeners() {
            foreach (var listenerEntity in _enemyFocusedListeners) {
                listenerEntity.enemyFocusedListener.instance.EnemyFocused();
            }
        }

        public void OnPlayerMovementDestinationChanged(Vector3 destination) {
            if (!isActiveAndEnabled || _myEntity == null || !_myEntity.hasPosition) {
                return;
            }
        
            // When the player is adjacent and heads to a destination more than 0.1 away from this
            // enemy on x or z, the attack counts as a miss.
            if (_animationState == EnemyAnimationState.Attacking && IsInPlayerRange(1)) {
                if (!IsNearlyEqual(destination.x, _myEntity.position.value.x)
                    || !IsNearlyEqual(destination.z, _myEntity.position.value.z)) {
                    if (_animator) {
                        _animator.SetTrigger(AnimationKey.AttackMiss);
                    }
                    _animationState = EnemyAnimationState.Attacked;
                    _myEntity.isLevelViewDisabled = true;
                }
            }
        }
    
        public void OnEnemyKilled(CoreEntity enemy, DamageType damageType) {
            if (!isActiveAndEnabled) {
                return;
            }
            // Kill events for other enemies are ignored.
            if (enemy == _myEntity) {
                if (_animator) {
                    _animator.SetTrigger(AnimationKey.Die);
                }
                StartAlphaTween();
                // Attacked is terminal until the next OnEnable, because every other handler and
                // Update require Idle, Ready or Attacking.
                _animationState = EnemyAnimationState.Attacked;
            }
        }
    
        /// <summary>
        /// Example: with the player tile at (2,5) and the enemy at (3,7), both offsets are
        /// non-negative and 1 + 2 = 3, so the enemy is in range for distance 3 but not for 2. An
        /// enemy at (1,7) is never in range because its x is below the player's. The player tile's
        /// y is compared with the enemy's z.
        /// </summary>
        private bool IsInPlayerRange(int distance) {
            return _myEntity.position.value.x >= _contexts.core.playerEntity.tileCoords.x
                && _myEntity.position.value.z >= _contexts.core.playerEntity.tileCoords.y
                && (_myEntity.position.value.x - _contexts.core.playerEntity.tileCoords.x)
                + (_myEntity.position.value.z - _contexts.core.playerEntity.tileCoords.y) <= distance;
        }
    
        private bool IsNearlyEqual(float val1, float val2, float epsilon = 0.1f) {
            return Mathf.Abs(val1 - val2) <= epsilon;
        }
    
        private void DisableShadow() {
            foreach (Renderer renderer in _renderers)
                renderer.shadowCastingMode = ShadowCastingMode.Off;
        }
    
        /// <summary>
        /// Moves the materials to alphaShader in render queue 3000, Unity's transparent queue. It
        /// then sets alpha to 1 before restarting the fade.
        /// </summary>
        private void StartAlphaTween() {
            foreach (Material material in _materials) {
                material.shader = alphaShader;
                material.renderQueue = 3000;
            }
            SetAlpha(1f);
            _alphaTween.Restart();
        }
    
        private void SetAlpha(float value) {
            _alphaCached = value;
            foreach (Material material in _materials) {
                material.SetFloat("_Alpha", _alphaCached);
            }
        }
        
        public void OnPlayerDamaged() {
            if (!isActiveAndEnabled || _myEntity == null || !_myEntity.hasPosition) {
                return;
            }

            // A hit needs the same state and adjacency as a miss, so whichever event comes first
            // ends the attack.
            if (_animationState == EnemyAnimationState.Attacking && IsInPlayerRange(1)) {
                if (_animator) {
                    _animator.SetTrigger(AnimationKey.AttackHit);
                }
                if (attackParticle) {
                    attackParticle.Play();
                }
                _animationState = EnemyAnimationState.Attacked;
            }
        }
        /// <summary>
        /// Required by IPlayerKilledListener; this behaviour does nothing when the player dies.
        /// </summary>
        public void OnPlayerKilled(DamageType damageType) {
        }
    }
}
