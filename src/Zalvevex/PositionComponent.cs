/*
 * Vector3 position component registered in both the core and tiles contexts.
 */
using Entitas;
using UnityEngine;

namespace Zalvevex {
    [Core]
    [Tiles]
    public class PositionComponent : IComponent {
        public Vector3 value;
    }
}
