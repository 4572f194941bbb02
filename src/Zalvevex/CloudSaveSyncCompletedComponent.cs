using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    /// <summary>
    /// Flag set when a cloud save sync has finished; the game restarts on it.
    /// </summary>
    [Meta]
    [FlagPrefix("flag")]
    public class CloudSaveSyncCompletedComponent : IComponent {
    }
}
