/*
 * Stamps each newly typed tile with the meta context's current biome when its TileType component
 * is added.
 */
using System.Collections.Generic;
using Entitas;

namespace Zalvevex.Board {
    public class SetTileBiomeSystem : ReactiveSystem<TilesEntity> {
        private readonly Contexts _contexts;

        public SetTileBiomeSystem(Contexts contexts) : base(contexts.tiles) {
            _contexts = contexts;
        }

        protected override ICollector<TilesEntity> GetTrigger(IContext<TilesEntity> context) {
            return context.CreateCollector(TilesMatcher.TileType);
        }

        /// <summary>
        /// Tiles typed while no current biome exists are skipped, and they are not revisited unless
        /// their TileType changes again.
        /// </summary>
        protected override bool Filter(TilesEntity entity) {
            return entity.hasTileType && _contexts.meta.hasCurrentBiome;
        }

        protected override void Execute(List<TilesEntity> entities) {
            foreach (var entity in entities) {
                entity.ReplaceBiome(_contexts.meta.currentBiome.value);
            }
        }
    }
}
