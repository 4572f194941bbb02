using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Invincibility {
    /// <summary>
    /// The view showing invincibility.
    /// </summary>
    [Core]
    [Unique]
    public class InvincibilityViewComponent : IComponent {
        public IInvincibilityView instance;
    }
}
