/*
 * Empty Core component serving as a flag: presence is its whole state.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class ProjectileComponent : IComponent {
    }
}
