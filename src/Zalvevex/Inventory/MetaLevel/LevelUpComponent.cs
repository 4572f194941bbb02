/*
 * Unique, data-free component in the Requests context, where presence alone signals it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.MetaLevel {
    [Requests]
    [Unique]
    public class LevelUpComponent : IComponent {
    }
}
