/*
 * Pushes the current biome to every registered biome-changed listener whenever the meta
 * CurrentBiome component is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Board {
    public class NotifyBiomeChangedListenersSystem : ReactiveSystem<MetaEntity> {
        private readonly IGroup<MetaEntity> _listeners;

        public NotifyBiomeChangedListenersSystem(Contexts contexts) : base(contexts.meta) {
            _listeners = contexts.meta.GetGroup(MetaMatcher.BiomeChangedListener);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.CurrentBiome);
        }

        /// <summary>
        /// The component may have been removed between collection and execution, so this check
        /// drops such entities.
        /// </summary>
        protected override bool Filter(MetaEntity entity) {
            return entity.hasCurrentBiome;
        }

        /// <summary>
        /// Only entities[0] is read. CurrentBiome is accessed through the meta context as a single
        /// value, so one entity holds it.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            foreach (var listenerEntity in _listeners) {
                listenerEntity.biomeChangedListener.listener.OnBiomeChanged(entities[0].currentBiome.value);
            }
        }
    }
}
