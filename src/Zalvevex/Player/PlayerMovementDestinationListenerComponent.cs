/*
 * Core component registering a listener for player destination changes.
 */
using Entitas;

namespace Zalvevex.Player {
    [Core]
    public class PlayerMovementDestinationListenerComponent : IComponent {
        public IPlayerMovementDestinationListener listener;
    }
}
