using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Actor {
    [Core]
    public class ParentComponent : IComponent {
    }
}
