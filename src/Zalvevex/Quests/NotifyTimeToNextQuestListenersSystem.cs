/*
 * Pushes the seconds left until the next quest to every ITimeToNextQuestListener. GrantQuestSystem
 * replaces TimeToNextQuest on each of its executes that pass the active-quest cap, which feeds
 * this collector, so listeners mostly see a countdown value floored at zero.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Quests
{
    public class NotifyTimeToNextQuestListenersSystem : ReactiveSystem<MetaEntity>
    {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyTimeToNextQuestListenersSystem(Contexts contexts) : base(contexts.meta)
        {
            _listeners = contexts.meta.GetGroup(MetaMatcher.TimeToNextQuestListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.TimeToNextQuest);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasTimeToNextQuest;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var listenerEntity in _listeners)
            {
                // The component is unique, so only entities[0] carries a value.
                listenerEntity.timeToNextQuestListener.listener.OnTimeToNextQuestChanged(entities[0].timeToNextQuest.value);
            }
        }
    }
}
