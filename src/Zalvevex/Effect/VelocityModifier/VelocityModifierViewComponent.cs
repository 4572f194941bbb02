using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.VelocityModifier {
    [Core]
    public class VelocityModifierViewComponent : IComponent {
    }
}
