/*
 * Unique meta component holding when the rate-us prompt was last shown.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.RateUs
{
    [Meta, Unique]
    public class LastRateUsShownDateComponent : IComponent
    {
        public DateTime value;
    }
}
