// Stand-in for Unity's Resources (UnityEngine): FindObjectsOfTypeAll over live GameObjects, their components and ScriptableObjects.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            var found = new List<T>();
            foreach (var go in GameObject.all.ToArray())
            {
                if (go is T t) found.Add(t);
                found.AddRange(go.components.OfType<T>());
            }
            found.AddRange(ScriptableObject.all.OfType<T>().Where(o => !o.destroyed));
            return found.ToArray();
        }
    }
}
