/*
 * Meta-context flag with a flag prefix, so its generated accessor starts with flag rather than is.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    [Meta]
    [FlagPrefix("flag")]
    public class CloudSaveSyncCompletedComponent : IComponent {
    }
}
