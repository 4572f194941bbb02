using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Board {
    public class SaveStartingBiomeSystem : ReactiveSystem<MetaEntity> {
        [Inject]
        private readonly IStorageService _storageService;
        private readonly Contexts _contexts;

        public SaveStartingBiomeSystem(Contexts contexts) : base(contexts.meta) {
            _contexts = contexts;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.StartingBiome);
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasStartingBiome;
        }

        protected override void Execute(List<MetaEntity> entities) {
            _storageService.SetString("tbs.meta.startingBiome", entities[0].startingBiome.value.name);
            _contexts.meta.flagSaveRequest = true;
        }
    }
}
