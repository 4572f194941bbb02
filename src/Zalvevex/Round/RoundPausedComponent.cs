/*
 * Field-less Core flag, marked Unique for one-entity handling in Entitas code generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Round {
    [Core]
    [Unique]
    public class RoundPausedComponent : IComponent {
    }
}
