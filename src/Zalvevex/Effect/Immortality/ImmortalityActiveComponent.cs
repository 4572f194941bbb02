using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Immortality {
    /// <summary>
    /// Flag: the player is immortal.
    /// </summary>
    [Core]
    [Unique]
    public class ImmortalityActiveComponent : IComponent {
    }
}
