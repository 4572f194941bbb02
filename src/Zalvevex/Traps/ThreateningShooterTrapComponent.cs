/*
 * Core component declaring no members, so it works only as a flag.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class ThreateningShooterTrapComponent : IComponent {
    }
}
