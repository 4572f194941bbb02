using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Common {
    /// <summary>
    /// Flag: the storage is saved at cleanup, then the flag is cleared.
    /// </summary>
    [Meta]
    [Unique]
    [FlagPrefix("flag")]
    public class SaveRequestComponent : IComponent {
    }
}
