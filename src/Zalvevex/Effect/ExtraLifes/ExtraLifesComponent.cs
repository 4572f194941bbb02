using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.ExtraLifes {
    /// <summary>
    /// Extra lives the player has left.
    /// </summary>
    [Core]
    public class ExtraLifesComponent : IComponent {
        public int value;
    }
}
