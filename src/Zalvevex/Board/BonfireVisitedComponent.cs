/*
 * Meta-context flag component with no data; only its presence is used.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    public class BonfireVisitedComponent : IComponent {
    }
}
