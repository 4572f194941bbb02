using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.VelocityModifier {
    [Requests]
    public class VelocityModifierRequestComponent : IComponent {
    }
}
