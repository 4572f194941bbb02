// Stand-in for Zenject's DiContainer, its binding syntax (To, AsSingle, NonLazy), [Inject] and ZenjectException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// Has no Id or Optional setting, unlike Zenject's [Inject], so every member marked with it
    /// must resolve.
    /// </summary>
    public sealed class InjectAttribute : Attribute { }

    public class ZenjectException(string message) : Exception(message);

    public abstract class Binding
    {
        internal Type type;
        internal bool single, nonLazy, hasInstance;
        internal object instance;
    }

    public sealed class Binder<TContract> : Binding
    {
        public Binder<TContract> To<TConcrete>() where TConcrete : TContract { type = typeof(TConcrete); return this; }
        public Binder<TContract> AsSingle() { single = true; return this; }
        public Binder<TContract> NonLazy() { nonLazy = true; return this; }
    }

    // One binding per contract type; nothing is bound implicitly but the container itself.
    public class DiContainer
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private const BindingFlags Unwrapped = BindingFlags.DoNotWrapExceptions;
        private readonly Dictionary<Type, Binding> _bindings = new();
        private readonly HashSet<Binding> _constructing = new();

        public DiContainer() => BindInstance(this);

        public Binder<TContract> Bind<TContract>()
        {
            var binder = new Binder<TContract> { type = typeof(TContract) };
            // A second binding of the same contract throws here, unlike Zenject, which accepts it,
            // fails only when one instance of that contract is resolved, and injects all of them
            // into a List.
            if (!_bindings.TryAdd(typeof(TContract), binder)) throw new ZenjectException("Type " + typeof(TContract) + " is already bound.");
            return binder;
        }

        public Binder<T> BindInstance<T>(T instance)
        {
            var binder = Bind<T>();
            (binder.instance, binder.hasInstance) = (instance, true);
            return binder;
        }

        public T Resolve<T>() => (T)Resolve(typeof(T));

        // Creates the NonLazy bindings' instances, in binding order.
        public void ResolveRoots()
        {
            foreach (var binding in _bindings.Values.Where(b => b.nonLazy).ToList()) GetInstance(binding);
        }

        public T Instantiate<T>()
        {
            var instance = Construct(typeof(T));
            Inject(instance);
            return (T)instance;
        }

        // The clone is injected while inactive, so [Inject] members are set before its Awake.
        public GameObject InstantiatePrefab(GameObject prefab)
        {
            var wasActive = prefab.activeSelf;
            prefab.SetActive(false);
            var clone = UnityEngine.Object.Instantiate(prefab);
            prefab.SetActive(wasActive);
            foreach (var behaviour in clone.GetComponentsInChildren<MonoBehaviour>(true)) Inject(behaviour);
            clone.SetActive(true);
            return clone;
        }

        // Fields and properties of the whole hierarchy, base class first, then its methods likewise.
        public void Inject(object injectable)
        {
            var types = new List<Type>();
            for (var type = injectable.GetType(); type != null && type != typeof(object); type = type.BaseType) types.Insert(0, type);
            var members = types.SelectMany(t => t.GetFields(Members).Concat<MemberInfo>(t.GetProperties(Members)).Concat(t.GetMethods(Members)))
                .Where(m => m.IsDefined(typeof(InjectAttribute), false)).ToList();
            foreach (var member in members)
            {
                if (member is FieldInfo field) field.SetValue(injectable, Resolve(field.FieldType));
                else if (member is PropertyInfo property) property.SetValue(injectable, Resolve(property.PropertyType), Unwrapped, null, null, null);
            }
            var called = new HashSet<MethodInfo>();
            foreach (var method in members.OfType<MethodInfo>())
            {
                // An overridden [Inject] method runs once.
                if (called.Add(method.GetBaseDefinition())) method.Invoke(injectable, Unwrapped, null, Arguments(method), null);
            }
        }

        private object Resolve(Type type) =>
            _bindings.TryGetValue(type, out var binding) ? GetInstance(binding) : throw new ZenjectException("Unable to resolve '" + type + "': it is not bound.");

        private object GetInstance(Binding binding)
        {
            if (binding.hasInstance) return binding.instance;
            if (!_constructing.Add(binding)) throw new ZenjectException("Circular dependency while constructing " + binding.type + ".");
            object instance;
            try { instance = Construct(binding.type); }
            finally { _constructing.Remove(binding); }
            if (binding.single) (binding.instance, binding.hasInstance) = (instance, true);
            Inject(instance);
            return instance;
        }

        // Uses the public constructor with the most parameters.
        private object Construct(Type type)
        {
            var constructor = type.IsAbstract ? null : type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null) throw new ZenjectException("Cannot instantiate " + type + ": it is abstract or has no public constructor.");
            return constructor.Invoke(Unwrapped, null, Arguments(constructor), null);
        }

        private object[] Arguments(MethodBase method) => method.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
    }
}
