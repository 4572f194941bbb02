/*
 * Passes the player's speed modifier on to listeners whenever it is added or replaced. The
 * collector sees SpeedModifier changes on any core entity, and the filter keeps only the player
 * that still has the component at execute time.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Player {
    public class NotifyPlayerSpeedModifierListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyPlayerSpeedModifierListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.PlayerSpeedModifierListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.SpeedModifier);
        protected override bool Filter(CoreEntity entity) => entity.isPlayer && entity.hasSpeedModifier;

        protected override void Execute(List<CoreEntity> entities) {
            // Index 0 is the player, the sole match since Player is unique, and every listener
            // gets its value.
            foreach (var listener in _listeners) listener.playerSpeedModifierListener.listener.OnPlayerSpeedModifierChanged(entities[0].speedModifier.value);
        }
    }
}
