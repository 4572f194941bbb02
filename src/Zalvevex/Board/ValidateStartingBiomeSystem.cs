/*
 * At startup, except on the first run, makes the starting biome agree with the unlocked set. If
 * nothing is unlocked it unlocks the starting biome, and if the saved biome is locked it swaps in
 * the top unlocked biome.
 */
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Board {
    public class ValidateStartingBiomeSystem : IInitializeSystem {
        [Inject]
        private readonly BiomeService _biomeService;
        [Inject]
        private readonly FirstRunService _firstRunService;
        private readonly Contexts _contexts;

        public ValidateStartingBiomeSystem(Contexts contexts) {
            _contexts = contexts;
        }

        public void Initialize() {
            // Returns before reading startingBiome, so on a first run that component need not
            // exist yet.
            if (_firstRunService.IsFirstRun) {
                return;
            }
            // The meta StartingBiome must already be present here, since the accessor fails
            // otherwise, so whatever sets it has to initialize first.
            Biome startingBiome = _contexts.meta.startingBiome.value;
            // With nothing unlocked yet, the starting biome becomes the first unlocked one, which
            // InitStartingBiomeSystem has already logged.
            if (!_biomeService.IsAnyBiomeUnlocked()) {
                _biomeService.UnlockBiome(startingBiome);
            } else if (!_biomeService.IsUnlocked(startingBiome)) {
                // This Replace is picked up by the StartingBiome reactive systems, which save it
                // unless it is the tutorial biome.
                _contexts.meta.ReplaceStartingBiome(_biomeService.GetTopUnlockedBiome());
            }
        }
    }
}
