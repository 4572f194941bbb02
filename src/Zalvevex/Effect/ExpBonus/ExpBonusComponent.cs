using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.ExpBonus {
    /// <summary>
    /// Bonus on the experience gained.
    /// </summary>
    [Core]
    [Unique]
    public class ExpBonusComponent : IComponent {
        public float value;
    }
}
