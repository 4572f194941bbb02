/*
 * Unique meta component; popups set it true on rating or declining.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.RateUs
{
    [Meta, Unique]
    public class HasRatedUsComponent : IComponent
    {
        public bool value;
    }
}
