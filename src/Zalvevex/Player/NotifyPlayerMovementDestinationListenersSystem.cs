/*
 * Watches MovementDestination on core entities and forwards the player's new destination to each
 * IPlayerMovementDestinationListener. The listener entities come from a group cached once in the
 * constructor, so listener entities created later are picked up automatically.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Player {
    public class NotifyPlayerMovementDestinationListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyPlayerMovementDestinationListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.PlayerMovementDestinationListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.MovementDestination);
        /// <summary>
        /// Other moving entities share the trigger, so isPlayer filters them out.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.isPlayer && entity.hasMovementDestination;

        protected override void Execute(List<CoreEntity> entities) {
            // Player is unique, so the first entity is the only one.
            foreach (var listener in _listeners) listener.playerMovementDestinationListener.listener.OnPlayerMovementDestinationChanged(entities[0].movementDestination.value);
        }
    }
}
