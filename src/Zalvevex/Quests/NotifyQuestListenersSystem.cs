/*
 * Forwards individual quest entities to every IQuestListener. The collector gathers entities that
 * gain or lose Quest, or that gain or replace Progress. Filter accepts all of them, so a quest
 * that lost its Quest component is still reported and listeners can drop it.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Quests
{
    public class NotifyQuestListenersSystem : ReactiveSystem<MetaEntity>
    {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyQuestListenersSystem(Contexts contexts) : base(contexts.meta)
        {
            _listeners = contexts.meta.GetGroup(MetaMatcher.QuestListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.Quest.AddedOrRemoved(), MetaMatcher.Progress.Added());
        }

        protected override bool Filter(MetaEntity entity)
        {
            return true;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each entity reaches all listeners before the next entity is handled.
                foreach (var listenerEntity in _listeners)
                {
                    listenerEntity.questListener.listener.OnQuestChanged(entity);
                }
            }
        }
    }
}
