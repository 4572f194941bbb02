// Stand-in for Unity's Animator (UnityEngine): keeps the triggers, bools, floats and ints set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        // Hashes (StringToHash) of every trigger set, in order.
        public readonly List<int> triggers = new List<int>();
        private readonly Dictionary<int, bool> bools = new Dictionary<int, bool>();
        private readonly Dictionary<int, float> floats = new Dictionary<int, float>();
        private readonly Dictionary<int, int> ints = new Dictionary<int, int>();

        public static int StringToHash(string name)
        {
            unchecked
            {
                int hash = (int)2166136261;
                foreach (char c in name) hash = (hash ^ c) * 16777619;
                return hash;
            }
        }

        public void SetTrigger(int id) => triggers.Add(id);

        public void SetTrigger(string name) => SetTrigger(StringToHash(name));

        public void SetBool(int id, bool value) => bools[id] = value;

        public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);

        public bool GetBool(int id) => bools.TryGetValue(id, out var v) && v;

        public bool GetBool(string name) => GetBool(StringToHash(name));

        public void SetFloat(int id, float value) => floats[id] = value;

        public void SetFloat(string name, float value) => SetFloat(StringToHash(name), value);

        public float GetFloat(int id) => floats.TryGetValue(id, out var v) ? v : 0f;

        public float GetFloat(string name) => GetFloat(StringToHash(name));

        public void SetInteger(int id, int value) => ints[id] = value;

        public void SetInteger(string name, int value) => SetInteger(StringToHash(name), value);

        public int GetInteger(int id) => ints.TryGetValue(id, out var v) ? v : 0;

        public int GetInteger(string name) => GetInteger(StringToHash(name));
    }
}
