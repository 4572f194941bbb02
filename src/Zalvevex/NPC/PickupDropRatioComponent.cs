/*
 * Empty core marker component without any stored value.
 */
using Entitas;

namespace Zalvevex.NPC {
    [Core]
    public class PickupDropRatioComponent : IComponent {
    }
}
