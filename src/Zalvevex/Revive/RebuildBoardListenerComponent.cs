using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Revive {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class RebuildBoardListenerComponent : IComponent {
        public IRebuildBoardListener listener;
    }
}
