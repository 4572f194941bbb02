/*
 * Core float, and player changes to it reach the speed-modifier listeners.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class SpeedModifierComponent : IComponent {
        public float value;
    }
}
