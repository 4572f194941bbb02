using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    [Core]
    public class LevelComponent : IComponent {
    }
}
