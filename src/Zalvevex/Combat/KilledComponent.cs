using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// The entity was killed, by this kind of damage.
    /// </summary>
    [Core]
    public class KilledComponent : IComponent {
        public DamageType damageType;
    }
}
