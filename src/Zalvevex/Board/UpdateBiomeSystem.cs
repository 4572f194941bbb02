/*
 * Moves the run to the next biome in the injected list once the player has gone far enough into
 * the current one. It reacts to TileCoords changes on the player during gameplay and compares the
 * player's row with the current biome's startDistance. Before switching, it records the outgoing
 * biome as the previous one.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class UpdateBiomeSystem : ReactiveSystem<CoreEntity> {
        [Inject]
        private readonly BiomeService _biomeService;
        [Inject]
        private readonly List<Biome> _biomes;
        private readonly Contexts _contexts;

        public UpdateBiomeSystem(Contexts contexts) : base(contexts.core) {
            _contexts = contexts;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.TileCoords);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.isPlayer && entity.hasTileCoords && _contexts.meta.hasCurrentBiome
                && _contexts.meta.hasGameState && _contexts.meta.gameState.current == GameState.Gameplay;
        }

        protected override void Execute(List<CoreEntity> entities) {
            // Example: a biome with startDistance 40 and minDistanceInBiome 25 switches once the
            // player's row reaches 65, since 65 - 40 = 25.
            int row = entities[0].tileCoords.y;
            var current = _contexts.meta.currentBiome;
            if (row - current.startDistance >= current.value.minDistanceInBiome && !_biomeService.IsLastBiome()) {
                // A biome missing from the list, such as the tutorial one, gives index -1, so the
                // first biome follows it.
                Biome next = _biomes[_biomes.IndexOf(current.value) + 1];
                // The outgoing biome is stored as PreviousBiome, and then CurrentBiome is
                // replaced, which triggers NotifyBiomeChangedListenersSystem.
                _contexts.meta.ReplacePreviousBiome(current.value);
                _contexts.meta.ReplaceCurrentBiome(next, row);
            }
        }
    }
}
