/*
 * Applies a pending change-starting-biome request, but only while the game is in the main menu.
 * The system reacts both to a new request and to a game-state change, so a request made outside
 * the main menu stays in place and is applied once the state returns to MainMenu. The filter
 * checks the unique request and the game state on the contexts rather than on the collected
 * entity.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class ChangeStartingBiomeSystem : MultiReactiveSystem<Entity, Contexts> {
        private Contexts _contexts;
        
        public ChangeStartingBiomeSystem(Contexts contexts) : base(contexts) {
            _contexts = contexts;
        }
        
        protected override ICollector[] GetTrigger(Contexts contexts) {
            return new ICollector[] {
                contexts.requests.CreateCollector(RequestsMatcher.ChangeStartingBiomeRequest),
                contexts.meta.CreateCollector(MetaMatcher.GameState)
            };
        }
        
        protected override bool Filter(Entity entity) {
            return _contexts.requests.hasChangeStartingBiomeRequest &&
                _contexts.meta.gameState.current == GameState.MainMenu;
        }
        
        protected override void Execute(List<Entity> entities) {
            // When the biome is the same, nothing is replaced, so systems reacting to
            // StartingBiome are not triggered.
            if (_contexts.meta.startingBiome.value != _contexts.requests.changeStartingBiomeRequest.value) {
                ChangeStartingBiome();
            }

            // The request is flagged for destruction whether or not the biome changed, so it is
            // handled only once.
            _contexts.requests.changeStartingBiomeRequestEntity.flagDestroy = true;
        }
        
        private void ChangeStartingBiome() {
            _contexts.meta.ReplaceStartingBiome(_contexts.requests.changeStartingBiomeRequest.value);
        }
    }
}
