/*
 * Unlocks the current biome when the player visits a bonfire, if BiomeService allows it, and
 * announces the unlock through the meta NewUnlockedBiome component.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class UnlockBiomeSystem : ReactiveSystem<MetaEntity> {
        [Inject]
        private readonly BiomeService _biomeService;
        private readonly Contexts _contexts;

        public UnlockBiomeSystem(Contexts contexts) : base(contexts.meta) {
            _contexts = contexts;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.BonfireVisited);
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.isBonfireVisited && _contexts.meta.hasCurrentBiome;
        }

        /// <summary>
        /// Acts once per batch on the current biome, not once per bonfire entity. The
        /// IsCurrentBiomeUnlocked check keeps repeat visits from unlocking again, and
        /// ReplaceNewUnlockedBiome then drives NotifyNewBiomeUnlockedListenersSystem.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            Biome biome = _contexts.meta.currentBiome.value;
            if (!_biomeService.IsCurrentBiomeUnlocked() && _biomeService.CanUnlockBiome(biome)) {
                _biomeService.UnlockBiome(biome);
                _contexts.meta.ReplaceNewUnlockedBiome(biome);
            }
        }
    }
}
