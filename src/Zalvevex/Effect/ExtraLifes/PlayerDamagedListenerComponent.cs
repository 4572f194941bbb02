/*
 * Core component holding an IPlayerDamagedListener for NotifyPlayerDamagedListenersSystem.
 */
using Entitas;

namespace Zalvevex.Effect.ExtraLifes {
    [Core]
    public class PlayerDamagedListenerComponent : IComponent {
        public IPlayerDamagedListener listener;
    }
}
