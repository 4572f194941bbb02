/*
 * Callback receiving the player's new movement destination vector.
 */
using UnityEngine;

namespace Zalvevex.Player {
    public interface IPlayerMovementDestinationListener {
        void OnPlayerMovementDestinationChanged(Vector3 destination);
    }
}
