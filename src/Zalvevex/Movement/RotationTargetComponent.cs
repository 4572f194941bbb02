/*
 * Core-context component holding a single Vector3 value.
 */
using Entitas;
using UnityEngine;

namespace Zalvevex.Movement {
    [Core]
    public class RotationTargetComponent : IComponent {
        public Vector3 value;
    }
}
