using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    /// <summary>
    /// Flag of the one player entity.
    /// </summary>
    [Core]
    [Unique]
    public class PlayerComponent : IComponent {
    }
}
