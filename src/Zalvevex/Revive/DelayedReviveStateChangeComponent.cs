/*
 * Data-free core-context component whose presence is its only information.
 */
using Entitas;

namespace Zalvevex.Revive {
    [Core]
    public class DelayedReviveStateChangeComponent : IComponent {
    }
}
