using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Invincibility {
    /// <summary>
    /// Flag: the player is invincible.
    /// </summary>
    [Core]
    [Unique]
    public class InvincibilityActiveComponent : IComponent {
    }
}
