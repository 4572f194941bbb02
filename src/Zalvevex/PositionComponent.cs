using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Zalvevex {
    /// <summary>
    /// World position of a core entity or a tile.
    /// </summary>
    [Core]
    [Tiles]
    public class PositionComponent : IComponent {
        public Vector3 value;
    }
}
