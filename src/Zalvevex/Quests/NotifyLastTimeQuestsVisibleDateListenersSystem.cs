/*
 * Notifies every ILastTimeQuestsVisibleDateListener when the unique LastTimeQuestsVisibleDate
 * component is added or replaced, including the replace done at initialization. Listener entities
 * come from a group cached in the constructor, and storage is handled separately by
 * SaveLastTimeQuestsVisibleDateSystem reacting to the same component.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Quests
{
    public class NotifyLastTimeQuestsVisibleDateListenersSystem : ReactiveSystem<MetaEntity>
    {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyLastTimeQuestsVisibleDateListenersSystem(Contexts contexts) : base(contexts.meta)
        {
            _listeners = contexts.meta.GetGroup(MetaMatcher.LastTimeQuestsVisibleDateListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.LastTimeQuestsVisibleDate);
        }

        protected override bool Filter(MetaEntity entity)
        {
            // Skips the case where the component was removed again before execute.
            return entity.hasLastTimeQuestsVisibleDate;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var listenerEntity in _listeners)
            {
                // Unique component, so entities[0] holds the sole value.
                listenerEntity.lastTimeQuestsVisibleDateListener.listener.OnLastTimeQuestsVisibleDateChanged(entities[0].lastTimeQuestsVisibleDate.value);
            }
        }
    }
}
