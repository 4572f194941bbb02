/*
 * Forwards each new LastQuestClaimedDate to registered listeners. It fires both on the initial
 * load and whenever GrantQuestSystem advances the date. SaveLastQuestClaimedDateSystem reacts to
 * the same component on its own, so notifying and saving do not depend on each other.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Quests
{
    public class NotifyLastQuestClaimedDateListenersSystem : ReactiveSystem<MetaEntity>
    {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyLastQuestClaimedDateListenersSystem(Contexts contexts) : base(contexts.meta)
        {
            _listeners = contexts.meta.GetGroup(MetaMatcher.LastQuestClaimedDateListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.LastQuestClaimedDate);
        }

        protected override bool Filter(MetaEntity entity)
        {
            // Drops the entity if the date was removed before execute.
            return entity.hasLastQuestClaimedDate;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var listenerEntity in _listeners)
            {
                // The component is unique, so the first entity carries the only date.
                listenerEntity.lastQuestClaimedDateListener.listener.OnLastQuestClaimedDateChanged(entities[0].lastQuestClaimedDate.value);
            }
        }
    }
}
