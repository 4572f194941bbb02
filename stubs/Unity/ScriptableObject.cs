// Stand-in for Unity's ScriptableObject (UnityEngine): a data asset; CreateInstance calls its Awake and OnEnable.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        internal static readonly List<ScriptableObject> all = new List<ScriptableObject>();

        public ScriptableObject() { all.Add(this); }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            var instance = (T)Activator.CreateInstance(typeof(T), true);
            Lifecycle.Call(instance, "Awake");
            Lifecycle.Call(instance, "OnEnable");
            return instance;
        }
    }
}
