using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// Flag: the entity took damage.
    /// </summary>
    [Core]
    public class DamageComponent : IComponent {
    }
}
