/*
 * Resets the biome through BiomeService whenever the RebuildBoardRequest flag is set on a requests
 * entity.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class ResetBiomeSystem : ReactiveSystem<RequestsEntity> {
        [Inject]
        private readonly BiomeService _biomeService;

        public ResetBiomeSystem(Contexts contexts) : base(contexts.requests) { }

        protected override ICollector<RequestsEntity> GetTrigger(IContext<RequestsEntity> context) {
            return context.CreateCollector(RequestsMatcher.RebuildBoardRequest);
        }

        protected override bool Filter(RequestsEntity entity) {
            return entity.isRebuildBoardRequest;
        }

        /// <summary>
        /// Resets once per batch. The flag is not cleared here, so it stays set, and setting it
        /// true again adds nothing and triggers no new run.
        /// </summary>
        protected override void Execute(List<RequestsEntity> entities) {
            _biomeService.ResetBiome();
        }
    }
}
