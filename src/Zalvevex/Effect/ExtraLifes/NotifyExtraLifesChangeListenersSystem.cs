/*
 * Reactive system that reports changes in the player's ExtraLifes component to every registered
 * IExtraLifesChangeListener. It collects core entities when ExtraLifes is set and keeps players
 * that still have it.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Effect.ExtraLifes {
    public class NotifyExtraLifesChangeListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyExtraLifesChangeListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.ExtraLifesChangeListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.ExtraLifes);
        protected override bool Filter(CoreEntity entity) => entity.isPlayer && entity.hasExtraLifes;

        protected override void Execute(List<CoreEntity> entities) {
            // Entitas runs Execute only with at least one filtered entity, so entities[0] exists;
            // only that first entity's count is sent.
            foreach (var listener in _listeners) listener.extraLifesChangeListener.listener.OnExtraLifesChanged(entities[0].extraLifes.value);
        }
    }
}
