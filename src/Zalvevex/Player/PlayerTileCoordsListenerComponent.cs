/*
 * Core component registering a listener for player tile coordinate changes.
 */
using Entitas;

namespace Zalvevex.Player {
    [Core]
    public class PlayerTileCoordsListenerComponent : IComponent {
        public IPlayerTileCoordsListener listener;
    }
}
