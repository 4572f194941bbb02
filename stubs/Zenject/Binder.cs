// Stand-in for Zenject's fluent binding syntax (To, AsSingle, AsTransient, FromInstance, NonLazy): a working replacement for this project.
using System;

namespace Zenject
{
    /// <summary>Shapes the binding of one contract type; every call returns the binder again.</summary>
    public class Binder<TContract>
    {
        private readonly Binding _binding;

        internal Binder(Binding binding) => _binding = binding;

        public Binder<TContract> To<TConcrete>() where TConcrete : TContract
        {
            _binding.concreteType = typeof(TConcrete);
            return this;
        }

        /// <summary>One instance for this contract, made on first resolve (or by ResolveRoots when NonLazy).</summary>
        public Binder<TContract> AsSingle()
        {
            _binding.single = true;
            return this;
        }

        public Binder<TContract> AsTransient()
        {
            _binding.single = false;
            return this;
        }

        public Binder<TContract> FromInstance(object instance)
        {
            if (instance != null && !(instance is TContract))
            {
                throw new ZenjectException("Cannot bind " + instance.GetType() + " as " + typeof(TContract) + ".");
            }
            _binding.instance = instance;
            _binding.hasInstance = true;
            return this;
        }

        public Binder<TContract> NonLazy()
        {
            _binding.nonLazy = true;
            return this;
        }
    }

    /// <summary>What the container knows about one contract type.</summary>
    internal sealed class Binding
    {
        public Type concreteType;
        public bool single;
        public bool nonLazy;
        public bool hasInstance;
        public object instance;
    }
}
