using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    /// <summary>
    /// One meta entity per listener.
    /// </summary>
    [Meta]
    public class GameStateListenerComponent : IComponent {
        public IGameStateListener listener;
    }
}
