/*
 * Core component with no data; it marks an entity by presence alone.
 */
using Entitas;

namespace Zalvevex.Timer {
    [Core]
    public class CyclesTimerComponent : IComponent {
    }
}
