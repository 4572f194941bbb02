/*
 * Unique meta-context record of the current game state and the previous one.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    [Meta]
    [Unique]
    public class GameStateComponent : IComponent {
        public GameState current;
        public GameState previous;
    }
}
