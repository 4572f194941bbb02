/*
 * Logs a biome_unlocked analytics event when a NewUnlockedBiome component appears in the meta
 * context, sending that biome's asset name. Only the first collected entity is read, because the
 * component is unique. InitStartingBiomeSystem logs the same event name separately for the first
 * biome.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class AnalyticsLogUnlockBiomeSystem : ReactiveSystem<MetaEntity> {
        [Inject]
        private readonly Zalvevex.Common.AnalyticsService _analyticsService;
        
        public AnalyticsLogUnlockBiomeSystem(Contexts contexts) : base(contexts.meta) { }
        
        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.NewUnlockedBiome);
        }
        
        protected override bool Filter(MetaEntity entity) {
            return entity.hasNewUnlockedBiome;
        }
        
        protected override void Execute(List<MetaEntity> entities) {
            _analyticsService.LogEvent(
                "biome_unlocked",
                "biome_id", entities[0].newUnlockedBiome.value.name
            );
        }
    }
}
