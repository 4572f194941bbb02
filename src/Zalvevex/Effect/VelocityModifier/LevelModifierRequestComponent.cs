using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.VelocityModifier {
    [Requests]
    public class LevelModifierRequestComponent : IComponent {
    }
}
