using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    /// <summary>
    /// The current game state and the one before it.
    /// </summary>
    [Meta]
    [Unique]
    public class GameStateComponent : IComponent {
        public GameState current;
        public GameState previous;
    }
}
