/*
 * Reactive system that forwards kills to listeners: it collects core entities that gain a Killed
 * component. Each frame it passes every collected enemy to every entity holding an
 * EnemyKilledListener component.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Combat {
    public class NotifyEnemyKilledListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyEnemyKilledListenersSystem(Contexts contexts) : base(contexts.core) {
            // The group stays live, so listeners registered after construction are still reached.
            _listeners = contexts.core.GetGroup(CoreMatcher.EnemyKilledListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.Killed);
        /// <summary>
        /// Re-checked at execute time, so an entity that lost Killed or was never an enemy is
        /// skipped.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.hasEnemy && entity.hasKilled;

        protected override void Execute(List<CoreEntity> entities) {
            // Each enemy killed this frame, every listener.
            foreach (var enemy in entities) {
                foreach (var listener in _listeners) listener.enemyKilledListener.listener.OnEnemyKilled(enemy, enemy.killed.damageType);
            }
        }
    }
}
