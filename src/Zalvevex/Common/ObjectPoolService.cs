/*
 * Reuses GameObject instances per prefab instead of destroying them. Create pops an inactive
 * instance from the prefab's stack or instantiates a new one through Zenject and records its
 * prefab. Destroy pushes recorded instances back deactivated and destroys any other object
 * outright.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenject;

namespace Zalvevex.Common
{
    public class ObjectPoolService
    {
        [Inject] private readonly DiContainer _container;

        /// <summary>
        /// Stacks of inactive instances, keyed by their source prefab.
        /// </summary>
        private readonly Dictionary<GameObject, Stack<GameObject>> _pools = new Dictionary<GameObject, Stack<GameObject>>();
        /// <summary>
        /// Records which prefab each instance came from; only instances made by Create can return
        /// to a pool.
        /// </summary>
        private readonly Dictionary<GameObject, GameObject> _prefabOfInstance = new Dictionary<GameObject, GameObject>();

        public GameObject Create(GameObject prefab)
        {
            Stack<GameObject> pool;
            if (_pools.TryGetValue(prefab, out pool))
            {
                while (pool.Count > 0)
                {
                    var pooled = pool.Pop();
                    // Skips instances destroyed while pooled, for example by a scene load.
                    if (pooled)
                    {
                        pooled.SetActive(true);
                        return pooled;
                    }
                }
            }
            // Instantiating through the DiContainer injects the new instance's [Inject] members.
            var instance = _container.InstantiatePrefab(prefab);
            _prefabOfInstance[instance] = prefab;
            return instance;
        }

        public void Destroy(GameObject go)
        {
            GameObject prefab;
            if (!_prefabOfInstance.TryGetValue(go, out prefab))
            {
                // Objects not created by this pool are destroyed rather than pooled.
                Object.Destroy(go);
                return;
            }
            // Deactivated on entering the pool; Create reactivates it on reuse.
            go.SetActive(false);
            Stack<GameObject> pool;
            if (!_pools.TryGetValue(prefab, out pool))
            {
                _pools[prefab] = pool = new Stack<GameObject>();
            }
            pool.Push(go);
        }
    }
}
