/*
 * Tells every RewardedAdReadyListener entity about the RewardedAdReady value whenever that
 * component is added or replaced on a meta entity. If several entities are collected in one pass,
 * only the first one's value is forwarded, once for each listener.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Quests
{
    public class NotifyRewardedAdReadyListenersSystem : ReactiveSystem<MetaEntity>
    {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyRewardedAdReadyListenersSystem(Contexts contexts) : base(contexts.meta)
        {
            _listeners = contexts.meta.GetGroup(MetaMatcher.RewardedAdReadyListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.RewardedAdReady);
        }

        protected override bool Filter(MetaEntity entity)
        {
            // Drops entities whose component was removed before execute.
            return entity.hasRewardedAdReady;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var listenerEntity in _listeners)
            {
                listenerEntity.rewardedAdReadyListener.listener.OnRewardedAdReady(entities[0].rewardedAdReady.value);
            }
        }
    }
}
