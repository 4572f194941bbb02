/*
 * Restores unlocked biomes at startup from a saved list of asset names. It creates one
 * UnlockedBiome meta entity for each saved name that matches a biome in the injected list. Names
 * with no match are skipped, a missing key or an empty list unlocks nothing, and duplicate names
 * produce duplicate entities.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Board {
    public class LoadUnlockedBiomesSystem : IInitializeSystem {
        [Inject]
        private Contexts _contexts;
        [Inject]
        private IStorageService _storageService;
        [Inject]
        private List<Biome> _biomes;

        public LoadUnlockedBiomesSystem(Contexts contexts) {
            _contexts = contexts;
        }
        
        public void Initialize() {
            LoadUnlockedBiomes();
        }

        private void LoadUnlockedBiomes() {
            var unlockedBiomesNames = _storageService.HasKey("tbs.meta.unlockedBiomes") 
                ? _storageService.GetStringList("tbs.meta.unlockedBiomes") 
                : null;
            if (unlockedBiomesNames != null && unlockedBiomesNames.Count > 0) {
                foreach (var name in unlockedBiomesNames) {
                    Biome biome = _biomes.Find(bio => bio.name == name);
                    if (biome != null) {
                        _contexts.meta.CreateEntity().AddUnlockedBiome(biome);
                    }
                }
            }
        }
    }
}
