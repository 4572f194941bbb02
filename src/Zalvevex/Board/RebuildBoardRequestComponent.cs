/*
 * Unique request flag in the Requests context; ResetBiomeSystem reacts when it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Requests]
    [Unique]
    public class RebuildBoardRequestComponent : IComponent {
    }
}
