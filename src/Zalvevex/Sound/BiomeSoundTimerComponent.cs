/*
 * Core component without fields, serving purely as a presence flag on entities.
 */
using Entitas;

namespace Zalvevex.Sound {
    [Core]
    public class BiomeSoundTimerComponent : IComponent {
    }
}
