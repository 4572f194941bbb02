using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex
{
    /// <summary>
    /// A Feature whose added systems receive their [Inject] members when the feature itself is
    /// injected. A nested InjectableFeature injects its own systems the same way.
    /// </summary>
    public class InjectableFeature : Feature
    {
        private readonly List<ISystem> _systems = new List<ISystem>();

        public override Systems Add(ISystem system)
        {
            _systems.Add(system);
            return base.Add(system);
        }

        [Inject]
        private void InjectSystems(DiContainer container)
        {
            foreach (var system in _systems)
            {
                container.Inject(system);
            }
        }
    }
}
