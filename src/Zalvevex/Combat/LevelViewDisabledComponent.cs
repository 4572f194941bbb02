using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// Flag: the entity's level view is hidden.
    /// </summary>
    [Core]
    public class LevelViewDisabledComponent : IComponent {
    }
}
