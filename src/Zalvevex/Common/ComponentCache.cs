/*
 * Memoizes GetComponent lookups per GameObject and component type, keyed by the pair in one
 * dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Common
{
    public class ComponentCache
    {
        private readonly Dictionary<(GameObject, Type), object> _cache = new Dictionary<(GameObject, Type), object>();

        public T GetComponent<T>(GameObject go)
        {
            object component;
            if (!_cache.TryGetValue((go, typeof(T)), out component))
            {
                component = go.GetComponent<T>();
                // Misses are not stored, so a later call for the same pair asks the GameObject
                // again.
                if (component != null)
                {
                    _cache[(go, typeof(T))] = component;
                }
            }
            return (T)component;
        }
    }
}
