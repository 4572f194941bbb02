/*
 * Tells every unlocked-biome listener about each biome whose UnlockedBiome component was added or
 * replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Board {
    public class NotifyBiomeUnlockedListenersSystem : ReactiveSystem<MetaEntity> {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyBiomeUnlockedListenersSystem(Contexts contexts) : base(contexts.meta) {
            _listeners = contexts.meta.GetGroup(MetaMatcher.UnlockedBiomeListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.UnlockedBiome);
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasUnlockedBiome;
        }

        /// <summary>
        /// Unlike the biome-changed notifier, this loops over all collected entities, because
        /// UnlockedBiome sits on many entities. For example, three unlocks in one frame with two
        /// listeners give six calls.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            foreach (var entity in entities) {
                foreach (var listenerEntity in _listeners) {
                    listenerEntity.unlockedBiomeListener.listener.OnBiomeUnlocked(entity.unlockedBiome.value);
                }
            }
        }
    }
}
