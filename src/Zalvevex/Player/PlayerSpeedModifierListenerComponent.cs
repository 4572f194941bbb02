/*
 * Core component registering a listener for player speed modifier changes.
 */
using Entitas;

namespace Zalvevex.Player {
    [Core]
    public class PlayerSpeedModifierListenerComponent : IComponent {
        public IPlayerSpeedModifierListener listener;
    }
}
