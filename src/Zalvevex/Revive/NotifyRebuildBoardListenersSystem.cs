/*
 * When any core entity gains the RebuildBoard flag, calls OnRebuildBoard on every listener in the
 * cached RebuildBoardListener group. Filter rechecks the flag, so an entity whose flag was cleared
 * before execute is dropped.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Revive {
    public class NotifyRebuildBoardListenersSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<CoreEntity> _listeners;

        public NotifyRebuildBoardListenersSystem(Contexts contexts) : base(contexts.core) {
            _listeners = contexts.core.GetGroup(CoreMatcher.RebuildBoardListener);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) => context.CreateCollector(CoreMatcher.RebuildBoard);
        protected override bool Filter(CoreEntity entity) => entity.isRebuildBoard;

        protected override void Execute(List<CoreEntity> entities) {
            // Listeners get one call per execute however many entities were flagged, and no entity
            // data is passed.
            foreach (var listener in _listeners) listener.rebuildBoardListener.listener.OnRebuildBoard();
        }
    }
}
