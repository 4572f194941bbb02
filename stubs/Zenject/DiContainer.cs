// Stand-in for Zenject's DiContainer: a working replacement for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// One binding per contract type; no implicit binding of unbound types (except the container
    /// itself). Created objects get the public constructor with the most parameters, then Inject.
    /// </summary>
    public class DiContainer
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private readonly Dictionary<Type, Binding> _bindings = new Dictionary<Type, Binding>();
        private readonly List<Binding> _bindingOrder = new List<Binding>();
        private readonly HashSet<Binding> _constructing = new HashSet<Binding>();

        public DiContainer() => BindInstance(this);

        public Binder<TContract> Bind<TContract>()
        {
            if (_bindings.ContainsKey(typeof(TContract)))
            {
                throw new ZenjectException("Type " + typeof(TContract) + " is already bound.");
            }
            var binding = new Binding { concreteType = typeof(TContract) };
            _bindings.Add(typeof(TContract), binding);
            _bindingOrder.Add(binding);
            return new Binder<TContract>(binding);
        }

        /// <summary>Binds the instance under T.</summary>
        public Binder<T> BindInstance<T>(T instance) => Bind<T>().FromInstance(instance);

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            Binding binding;
            if (!_bindings.TryGetValue(type, out binding))
            {
                throw new ZenjectException("Unable to resolve '" + type + "': it is not bound.");
            }
            return GetInstance(binding);
        }

        /// <summary>Default when T is not bound.</summary>
        public T TryResolve<T>() => _bindings.ContainsKey(typeof(T)) ? Resolve<T>() : default(T);

        /// <summary>Creates every NonLazy binding's instance, in binding order.</summary>
        public void ResolveRoots()
        {
            foreach (var binding in _bindingOrder.ToArray())
            {
                if (binding.nonLazy) GetInstance(binding);
            }
        }

        public T Instantiate<T>()
        {
            var instance = Construct(typeof(T));
            Inject(instance);
            return (T)instance;
        }

        public GameObject InstantiatePrefab(GameObject prefab) => InstantiatePrefab(prefab, null);

        /// <summary>
        /// Clones the prefab while it is inactive, injects every MonoBehaviour of the clone, then
        /// activates the clone, so [Inject] members are set before Awake.
        /// </summary>
        public GameObject InstantiatePrefab(GameObject prefab, Transform parent)
        {
            var wasActive = prefab.activeSelf;
            if (wasActive) prefab.SetActive(false);
            GameObject clone;
            try
            {
                clone = parent == null ? UnityEngine.Object.Instantiate(prefab) : UnityEngine.Object.Instantiate(prefab, parent);
            }
            finally
            {
                if (wasActive) prefab.SetActive(true);
            }
            foreach (var behaviour in clone.GetComponentsInChildren<MonoBehaviour>(true))
            {
                Inject(behaviour);
            }
            clone.SetActive(true);
            return clone;
        }

        /// <summary>
        /// Sets the [Inject] fields and properties of the whole class hierarchy (base class first,
        /// private and readonly ones included), then calls the [Inject] methods, base class first.
        /// </summary>
        public void Inject(object injectable)
        {
            if (injectable == null) throw new ArgumentNullException("injectable");
            var hierarchy = new List<Type>();
            for (var type = injectable.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                hierarchy.Insert(0, type);
            }
            foreach (var type in hierarchy)
            {
                foreach (var field in type.GetFields(Members))
                {
                    if (field.IsDefined(typeof(InjectAttribute), false)) field.SetValue(injectable, Resolve(field.FieldType));
                }
                foreach (var property in type.GetProperties(Members))
                {
                    if (!property.IsDefined(typeof(InjectAttribute), false)) continue;
                    var setter = property.GetSetMethod(true);
                    if (setter == null)
                    {
                        throw new ZenjectException("Cannot inject " + type + "." + property.Name + ": it has no setter.");
                    }
                    setter.Invoke(injectable, BindingFlags.DoNotWrapExceptions, null, new[] { Resolve(property.PropertyType) }, null);
                }
            }
            var called = new HashSet<MethodInfo>();
            foreach (var type in hierarchy)
            {
                foreach (var method in type.GetMethods(Members))
                {
                    if (!method.IsDefined(typeof(InjectAttribute), false)) continue;
                    // An overridden [Inject] method runs once, whichever level marks it.
                    if (!called.Add(method.GetBaseDefinition())) continue;
                    method.Invoke(injectable, BindingFlags.DoNotWrapExceptions, null, ResolveParameters(method), null);
                }
            }
        }

        private object GetInstance(Binding binding)
        {
            if (binding.hasInstance) return binding.instance;
            if (!_constructing.Add(binding))
            {
                throw new ZenjectException("Circular dependency while constructing " + binding.concreteType + ".");
            }
            object instance;
            try
            {
                instance = Construct(binding.concreteType);
            }
            finally
            {
                _constructing.Remove(binding);
            }
            if (binding.single)
            {
                binding.instance = instance;
                binding.hasInstance = true;
            }
            Inject(instance);
            return instance;
        }

        private object Construct(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                throw new ZenjectException("Cannot instantiate " + type + ": it is abstract. Bind it To<> a concrete type.");
            }
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null)
            {
                if (type.IsValueType) return Activator.CreateInstance(type);
                throw new ZenjectException("Cannot instantiate " + type + ": it has no public constructor.");
            }
            return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, ResolveParameters(constructor), null);
        }

        private object[] ResolveParameters(MethodBase method) => method.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
    }
}
