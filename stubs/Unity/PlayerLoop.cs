// Stand-in for Unity's player loop (UnityEngine): our own static calls that load a scene and step one frame, as the engine would.
using System;
using System.Collections;
using System.Linq;
using UnityEngine.Advertisements;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        // While above zero, activation does not call Awake/OnEnable/OnDisable (scene building, cloning).
        internal static int hold;

        // Destroys every live GameObject, builds the new scene with lifecycle calls held back, then runs
        // Awake + OnEnable per behaviour ordered by [DefaultExecutionOrder] (lower first).
        public static void LoadScene(Action build)
        {
            foreach (var go in GameObject.all.ToArray())
            {
                try { Object.Destroy(go); }
                catch (Exception e) { Debug.LogException(e); }
            }
            Advertisement.Reset();
            RemoteSettings.ClearHandlers();
            NativeRateUS.Reset();
            DG.Tweening.DOTween.Reset();
            hold++;
            try { build?.Invoke(); }
            finally { hold--; }
            foreach (var b in Behaviours()) Lifecycle.Refresh(b);
        }

        // Advances Time, calls Start where due, Update on active enabled behaviours, plays due tweens, then steps coroutines.
        public static void Frame(float deltaTime = 1f / 60f)
        {
            Time.deltaTime = deltaTime;
            Time.now += deltaTime;
            Time.frameCount++;
            var behaviours = Behaviours();
            foreach (var b in behaviours)
            {
                if (b.started || !b.enabledState || b.destroyed) continue;
                b.started = true;
                if (Lifecycle.Call(b, "Start") is IEnumerator routine) b.StartCoroutine(routine);
            }
            foreach (var b in behaviours)
                if (b.started && b.enabledState && !b.destroyed) Lifecycle.Call(b, "Update");
            DG.Tweening.DOTween.Update();
            foreach (var b in behaviours)
                if (!b.destroyed) b.StepCoroutines();
        }

        private static MonoBehaviour[] Behaviours() =>
            GameObject.all.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>()).OrderBy(Lifecycle.Order).ToArray();
    }
}
