using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Player {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class PlayerKilledListenerComponent : IComponent {
        public IPlayerKilledListener listener;
    }
}
