using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.GameCamera {
    /// <summary>
    /// Flag of the entity the camera follows.
    /// </summary>
    [Core]
    [Unique]
    public class CameraTargetComponent : IComponent {
    }
}
