using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.ExtraLifes {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class PlayerDamagedListenerComponent : IComponent {
        public IPlayerDamagedListener listener;
    }
}
