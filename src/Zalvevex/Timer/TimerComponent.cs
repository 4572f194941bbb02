/*
 * Data-free Core component, meaningful only through being added or removed.
 */
using Entitas;

namespace Zalvevex.Timer {
    [Core]
    public class TimerComponent : IComponent {
    }
}
