/*
 * Core Vector3, and replacing it on the player notifies the destination listeners.
 */
using Entitas;
using UnityEngine;

namespace Zalvevex.Movement {
    [Core]
    public class MovementDestinationComponent : IComponent {
        public Vector3 value;
    }
}
