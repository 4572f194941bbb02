/*
 * Persists the chosen starting biome by name through IStorageService whenever the meta
 * StartingBiome component is added or replaced. It then sets the meta save-request flag.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Board {
    public class SaveStartingBiomeSystem : ReactiveSystem<MetaEntity> {
        [Inject]
        private readonly IStorageService _storageService;
        [Inject]
        private readonly Biome _tutorialBiome;
        private readonly Contexts _contexts;

        public SaveStartingBiomeSystem(Contexts contexts) : base(contexts.meta) {
            _contexts = contexts;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.StartingBiome);
        }

        protected override bool Filter(MetaEntity entity) {
            // The tutorial biome of a first run is never saved: no later start could find it.
            return entity.hasStartingBiome && entity.startingBiome.value != _tutorialBiome;
        }

        protected override void Execute(List<MetaEntity> entities) {
            // Stores the biome asset's name rather than the object, so a reader must map the name
            // back to a Biome. Only entities[0] is read, because StartingBiome is read through the
            // meta context as a single value.
            _storageService.SetString("tbs.meta.startingBiome", entities[0].startingBiome.value.name);
            _contexts.meta.flagSaveRequest = true;
        }
    }
}
