using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Core]
    public class CollisionComponent : IComponent {
    }
}
