using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Timer {
    [Core]
    public class CyclesTimerComponent : IComponent {
    }
}
