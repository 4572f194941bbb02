using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Zalvevex.Movement {
    /// <summary>
    /// Where the entity is moving to.
    /// </summary>
    [Core]
    public class MovementDestinationComponent : IComponent {
        public Vector3 value;
    }
}
