/*
 * After the player's TileCoords is added or replaced, calls OnPlayerTileCoordsChanged on each
 * registered listener with the x and y values. The listeners are found through the
 * PlayerTileCoordsListener group cached when the system is built.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Player {
    public class NotifyPlayerTileCoordsListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyPlayerTileCoordsListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.PlayerTileCoordsListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.TileCoords);
        /// <summary>
        /// Filters out non-player entities that also carry TileCoords.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => entity.isPlayer && entity.hasTileCoords;

        protected override void Execute(List<CoreEntity> entities) {
            // Only the unique player passes the filter, so entities[0] is it.
            foreach (var listener in _listeners) listener.playerTileCoordsListener.listener.OnPlayerTileCoordsChanged(entities[0].tileCoords.x, entities[0].tileCoords.y);
        }
    }
}
