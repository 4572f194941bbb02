/*
 * Requests-context component with no fields, so only its presence matters.
 */
using Entitas;

namespace Zalvevex.Inventory.Skins {
    [Requests]
    public class ExtraLifesRequestComponent : IComponent {
    }
}
