/*
 * Unique meta flag asking SaveStorageSystem to persist storage at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Common {
    [Meta]
    [Unique]
    [FlagPrefix("flag")]
    public class SaveRequestComponent : IComponent {
    }
}
