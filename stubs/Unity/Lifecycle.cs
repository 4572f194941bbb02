// Stand-in for the engine side of Unity's MonoBehaviour lifecycle (UnityEngine): finds and calls Awake, OnEnable, ... by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    internal static class Lifecycle
    {
        private static readonly Dictionary<(Type, string), MethodInfo> cache = new Dictionary<(Type, string), MethodInfo>();

        // The most derived declaration wins, private ones in base classes included.
        private static MethodInfo Find(Type type, string name)
        {
            if (cache.TryGetValue((type, name), out var method)) return method;
            for (var t = type; method == null && t != null; t = t.BaseType)
                method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return cache[(type, name)] = method;
        }

        internal static object Call(object target, string name)
        {
            var method = Find(target.GetType(), name);
            if (method == null) return null;
            try { return method.Invoke(target, null); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        // Used while destroying: OnDisable only when enabled, OnDestroy only when awoken; keeps the first error.
        internal static void TryCall(MonoBehaviour b, string name, ref Exception error)
        {
            if (name == "OnDisable" ? !b.enabledState : !b.awoken) return;
            if (name == "OnDisable") b.enabledState = false;
            try { Call(b, name); }
            catch (Exception e) { error = error ?? e; }
        }

        internal static int Order(MonoBehaviour b) => b.GetType().GetCustomAttribute<DefaultExecutionOrderAttribute>(true)?.order ?? 0;

        internal static void Refresh(GameObject root)
        {
            if (PlayerLoop.hold > 0) return;
            foreach (var b in root.SelfAndDescendants(true).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList()) Refresh(b);
        }

        // Brings one behaviour in line with its object's state: Awake once when first active, then OnEnable / OnDisable.
        internal static void Refresh(MonoBehaviour b)
        {
            if (PlayerLoop.hold > 0 || b.destroyed) return;
            if (!b.awoken && b.gameObject.activeInHierarchy)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            bool wanted = b.awoken && b.enabled && b.gameObject.activeInHierarchy && !b.destroyed;
            if (wanted && !b.enabledState)
            {
                b.enabledState = true;
                Call(b, "OnEnable");
            }
            else if (!wanted && b.enabledState)
            {
                b.enabledState = false;
                Call(b, "OnDisable");
            }
            if (!b.gameObject.activeInHierarchy) b.StopAllCoroutines();
        }
    }
}
