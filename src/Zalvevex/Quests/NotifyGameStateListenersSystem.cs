/*
 * Reacts on the meta context whenever the unique GameState component is added or replaced. It then
 * calls StateChanged on every entity that carries GameStateListener, with the listener group
 * cached at construction so listeners registered later are still reached.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Quests
{
    public class NotifyGameStateListenersSystem : ReactiveSystem<MetaEntity>
    {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyGameStateListenersSystem(Contexts contexts) : base(contexts.meta)
        {
            _listeners = contexts.meta.GetGroup(MetaMatcher.GameStateListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.GameState);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasGameState;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var listenerEntity in _listeners)
            {
                // GameState is unique, so entities holds just one entity, and previous goes before
                // current to match the parameter order of IGameStateListener.
                listenerEntity.gameStateListener.listener.StateChanged(entities[0].gameState.previous, entities[0].gameState.current);
            }
        }
    }
}
