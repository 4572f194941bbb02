/*
 * Records each system passed to Add, and when Zenject injects this feature it injects every
 * recorded system as well. Only systems added before that injection get their [Inject] fields
 * filled.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex
{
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
