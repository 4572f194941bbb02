/*
 * Reacts when any core entity gains or replaces Killed, and keeps only the player. It then calls
 * every IPlayerKilledListener found through a cached group of entities carrying
 * PlayerKilledListener.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Player {
    public class NotifyPlayerKilledListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyPlayerKilledListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.PlayerKilledListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.Killed);
        /// <summary>
        /// The isPlayer check drops other killed entities, and hasKilled drops one whose Killed was
        /// removed before execute.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.isPlayer && entity.hasKilled;

        protected override void Execute(List<CoreEntity> entities) {
            // Player is unique, so entities holds at most that one entity and its damage type is
            // sent.
            foreach (var listener in _listeners) listener.playerKilledListener.listener.OnPlayerKilled(entities[0].killed.damageType);
        }
    }
}
