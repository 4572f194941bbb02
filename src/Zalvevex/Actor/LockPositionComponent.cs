using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Actor {
    [Core]
    public class LockPositionComponent : IComponent {
    }
}
