/*
 * Flag component in the core, meta and requests contexts; DestroyEntitiesSystem destroys flagged
 * entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    [Core]
    [Meta]
    [Requests]
    [FlagPrefix("flag")]
    public class DestroyComponent : IComponent {
    }
}
