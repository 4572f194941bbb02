/*
 * Data-free core-context component, meaningful only by its presence.
 */
using Entitas;

namespace Zalvevex.Player {
    [Core]
    public class SkinViewComponent : IComponent {
    }
}
