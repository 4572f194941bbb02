using UnityEngine;

namespace Zalvevex.Player {
    /// <summary>
    /// Told where the player moves to.
    /// </summary>
    public interface IPlayerMovementDestinationListener {
        void OnPlayerMovementDestinationChanged(Vector3 destination);
    }
}
