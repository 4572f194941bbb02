using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Round {
    /// <summary>
    /// Flag: the round is paused.
    /// </summary>
    [Core]
    [Unique]
    public class RoundPausedComponent : IComponent {
    }
}
