// Stand-in for Unity's MonoBehaviour (UnityEngine): lifecycle by reflection, as the engine calls it, and coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, enabledState, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        // Runs the routine up to its first yield at once, then after Update each frame (see PlayerLoop.Frame).
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var coroutine = new Coroutine(routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var c in coroutines) if (c.root == routine) c.done = true;
            coroutines.RemoveAll(c => c.done);
        }

        public void StopAllCoroutines()
        {
            foreach (var c in coroutines) c.done = true;
            coroutines.Clear();
        }

        internal void StepCoroutines()
        {
            foreach (var c in coroutines.ToArray())
                if (!c.done && c.Ready) c.Step();
            coroutines.RemoveAll(c => c.done);
        }
    }
}
