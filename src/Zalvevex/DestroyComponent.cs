using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    /// <summary>
    /// Flag: the entity is destroyed at cleanup.
    /// </summary>
    [Core]
    [Meta]
    [Requests]
    [FlagPrefix("flag")]
    public class DestroyComponent : IComponent {
    }
}
