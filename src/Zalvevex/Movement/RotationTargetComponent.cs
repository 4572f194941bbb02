using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Zalvevex.Movement {
    /// <summary>
    /// Direction the entity turns to face.
    /// </summary>
    [Core]
    public class RotationTargetComponent : IComponent {
        public Vector3 value;
    }
}
