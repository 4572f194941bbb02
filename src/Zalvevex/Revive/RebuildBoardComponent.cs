using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Revive {
    /// <summary>
    /// Flag: the board is rebuilt, e.g. after a revive.
    /// </summary>
    [Core]
    public class RebuildBoardComponent : IComponent {
    }
}
