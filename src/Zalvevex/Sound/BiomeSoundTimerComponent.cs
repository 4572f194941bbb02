using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Sound {
    [Core]
    public class BiomeSoundTimerComponent : IComponent {
    }
}
