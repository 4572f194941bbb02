/*
 * Logs a biome_equipped analytics event when a change-starting-biome request appears in the
 * requests context, sending the requested biome's asset name. Only the first collected entity is
 * read, because the request component is unique. The event is logged for every request, including
 * one that ChangeStartingBiomeSystem later drops because the biome is unchanged.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Analytics {
    public class AnalyticsLogStartingBiomeSystem : ReactiveSystem<RequestsEntity> {
        [Inject]
        private Zalvevex.Common.AnalyticsService _analyticsService;
        
        public AnalyticsLogStartingBiomeSystem(Contexts contexts) : base(contexts.requests) { }

        protected override ICollector<RequestsEntity> GetTrigger(IContext<RequestsEntity> context) {
            return context.CreateCollector(RequestsMatcher.ChangeStartingBiomeRequest);
        }

        protected override bool Filter(RequestsEntity entity) {
            return entity.hasChangeStartingBiomeRequest;
        }

        protected override void Execute(List<RequestsEntity> entities) {
            _analyticsService.LogEvent(
                "biome_equipped",
                "biome_id", entities[0].changeStartingBiomeRequest.value.name
            );
        }
    }
}
