/*
 * Collects the biome-related systems into one feature in a fixed order. Startup loading of
 * unlocked biomes and the starting biome comes first, then request handling with its analytics,
 * then unlocking, saving and listener notification, and finally reset, biome updates and per-tile
 * biome assignment. Each system receives the shared Contexts.
 */
using Entitas;
using Zalvevex.Analytics;
using Zalvevex.Board;
using Zenject;

namespace Zalvevex.Board {
    public class BiomeSystem : InjectableFeature {
        public BiomeSystem(Contexts contexts) {
            Add(new BiomeUiSystem(contexts));
            Add(new LoadUnlockedBiomesSystem(contexts));
            Add(new InitStartingBiomeSystem(contexts));
            Add(new ValidateStartingBiomeSystem(contexts));
            Add(new AnalyticsLogStartingBiomeSystem(contexts));
            Add(new SaveStartingBiomeSystem(contexts));
            Add(new AnalyticsLogUnlockBiomeSystem(contexts));
            Add(new ChangeStartingBiomeSystem(contexts));
            Add(new UnlockBiomeSystem(contexts));
            Add(new NotifyNewBiomeUnlockedListenersSystem(contexts));
            Add(new SaveUnlockedBiomeSystem(contexts));
            Add(new NotifyBiomeUnlockedListenersSystem(contexts));
            Add(new NotifyBiomeChangedListenersSystem(contexts));
            Add(new ResetBiomeSystem(contexts));
            Add(new UpdateBiomeSystem(contexts));
            Add(new SetTileBiomeSystem(contexts));
        }
    }
}
