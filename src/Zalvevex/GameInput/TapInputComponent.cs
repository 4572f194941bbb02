using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.GameInput {
    [Requests]
    public class TapInputComponent : IComponent {
    }
}
