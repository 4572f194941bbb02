using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.Currency {
    [Core]
    public class CurrencyViewComponent : IComponent {
    }
}
