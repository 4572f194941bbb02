/*
 * Resets the biome through BiomeService when a meta entity's StartingBiome is added or replaced
 * while the game is in the main menu.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class BiomeUiSystem : ReactiveSystem<MetaEntity> {
        [Inject]
        private readonly BiomeService _biomeService;
        private readonly Contexts _contexts;

        public BiomeUiSystem(Contexts contexts) : base(contexts.meta) {
            _contexts = contexts;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.StartingBiome);
        }

        /// <summary>
        /// Changes made in any other game state, or before a game state exists, are dropped, and
        /// the collector clears them anyway.
        /// </summary>
        protected override bool Filter(MetaEntity entity) {
            return entity.hasStartingBiome && _contexts.meta.hasGameState
                && _contexts.meta.gameState.current == GameState.MainMenu;
        }

        /// <summary>
        /// Resets once per batch, however many entities changed.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            _biomeService.ResetBiome();
        }
    }
}
