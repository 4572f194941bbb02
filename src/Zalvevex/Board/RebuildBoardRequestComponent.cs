using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    /// <summary>
    /// Flag: a new board is built.
    /// </summary>
    [Requests]
    [Unique]
    public class RebuildBoardRequestComponent : IComponent {
    }
}
