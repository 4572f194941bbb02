using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Movement {
    /// <summary>
    /// Factor on the entity's movement speed.
    /// </summary>
    [Core]
    public class SpeedModifierComponent : IComponent {
        public float value;
    }
}
