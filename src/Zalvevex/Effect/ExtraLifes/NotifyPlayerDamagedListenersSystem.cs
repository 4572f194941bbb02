/*
 * Reactive system that tells every IPlayerDamagedListener when a player entity gets the Damage
 * flag.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Effect.ExtraLifes {
    public class NotifyPlayerDamagedListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyPlayerDamagedListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.PlayerDamagedListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.Damage);
        protected override bool Filter(CoreEntity entity) => entity.isPlayer && entity.isDamage;

        protected override void Execute(List<CoreEntity> entities) {
            // Listeners get one call per execution, however many player entities were collected.
            foreach (var listener in _listeners) listener.playerDamagedListener.listener.OnPlayerDamaged();
        }
    }
}
