using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Player {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class PlayerSpeedModifierListenerComponent : IComponent {
        public IPlayerSpeedModifierListener listener;
    }
}
