/*
 * Meta component holding an object told when the game state changes.
 */
using Entitas;

namespace Zalvevex {
    [Meta]
    public class GameStateListenerComponent : IComponent {
        public IGameStateListener listener;
    }
}
