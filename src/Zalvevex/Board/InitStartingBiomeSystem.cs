/*
 * Chooses the starting biome at startup. On first run it uses the tutorial biome; otherwise it
 * uses the name saved under the storage key, matched against asset names in the injected list. The
 * first list entry is the default both for reading the key and when the saved name matches
 * nothing, so the list must not be empty. When no name is saved yet, unlock and equip events for
 * the first biome are logged.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zalvevex.Effect.Pickup;
using Zalvevex.Player;
using Zalvevex.Revive;
using UnityEngine;
using Zenject;

namespace Zalvevex.Board {
    public class InitStartingBiomeSystem : IInitializeSystem {
        [Inject]
        private readonly Contexts _contexts;
        [Inject]
        private readonly IStorageService _storageService;
        [Inject]
        private readonly AnalyticsService _analyticsService;
        [Inject]
        private readonly FirstRunService _firstRunService;
        
        [Inject]
        private readonly List<Biome> _biomes;
        [Inject]
        private readonly Biome _tutorialBiome;
        
        public InitStartingBiomeSystem(Contexts contexts) {
            _contexts = contexts;
        }

        public void Initialize() {
            if (_firstRunService.IsFirstRun) {
                _contexts.meta.ReplaceStartingBiome(_tutorialBiome);
            }
            else {
                if (!_storageService.HasKey("tbs.meta.startingBiome")) {
                    _analyticsService.LogEvent(
                        "biome_unlocked", 
                        "biome_id", _biomes[0].name
                    );
                    _analyticsService.LogEvent(
                        "biome_equipped",
                        "biome_id", _biomes[0].name
                    );
                }
            
                string biomeName = _storageService.GetString("tbs.meta.startingBiome", _biomes[0].name);
                // Example: if the saved name no longer matches any biome asset, Find returns null
                // and the first biome is used.
                Biome biome = _biomes.Find(bio => bio.name == biomeName);
                _contexts.meta.ReplaceStartingBiome(biome ?? _biomes[0]);
            }
        }
    }
}
