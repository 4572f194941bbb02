using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Player {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class PlayerMovementDestinationListenerComponent : IComponent {
        public IPlayerMovementDestinationListener listener;
    }
}
