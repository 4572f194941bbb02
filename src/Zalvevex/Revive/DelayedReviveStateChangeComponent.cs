using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Revive {
    [Core]
    public class DelayedReviveStateChangeComponent : IComponent {
    }
}
