/*
 * Core component registering an IPlayerKilledListener for player-death notifications.
 */
using Entitas;

namespace Zalvevex.Player {
    [Core]
    public class PlayerKilledListenerComponent : IComponent {
        public IPlayerKilledListener listener;
    }
}
