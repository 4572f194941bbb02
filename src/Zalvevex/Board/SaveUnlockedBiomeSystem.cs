/*
 * Rewrites the whole stored list of unlocked biome names whenever any UnlockedBiome component is
 * added or replaced, then sets the meta save-request flag.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Board {
    public class SaveUnlockedBiomeSystem : ReactiveSystem<MetaEntity> {
        [Inject]
        private readonly IStorageService _storageService;
        private readonly Contexts _contexts;
        private readonly IGroup<MetaEntity> _unlockedBiomes;

        public SaveUnlockedBiomeSystem(Contexts contexts) : base(contexts.meta) {
            _contexts = contexts;
            _unlockedBiomes = contexts.meta.GetGroup(MetaMatcher.UnlockedBiome);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.UnlockedBiome);
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasUnlockedBiome;
        }

        /// <summary>
        /// The list is built from the full group, not from the collected entities, so each write
        /// covers every unlocked biome in the context, not just the ones that just changed.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            var names = new List<string>();
            foreach (var entity in _unlockedBiomes) {
                // Duplicates are skipped by name, so two entities holding the same biome store it
                // once. The Contains check is linear, which makes the loop quadratic in the number
                // of unlocked biomes.
                if (!names.Contains(entity.unlockedBiome.value.name)) {
                    names.Add(entity.unlockedBiome.value.name);
                }
            }
            _storageService.SetStringList("tbs.meta.unlockedBiomes", names);
            _contexts.meta.flagSaveRequest = true;
        }
    }
}
