// Stand-in for DOTween's static entry (DG.Tweening): To and Sequence; PlayerLoop.Frame plays tweens left to autoplay.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        internal static readonly List<Tween> pending = new List<Tween>();

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) => Make(getter, setter, endValue, duration);

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration) => Make(getter, setter, endValue, duration);

        public static Sequence Sequence() => new Sequence();

        internal static Tweener Make<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration) =>
            new Tweener(() => getter(), v => setter((T)v), endValue, duration);

        internal static void Update()
        {
            var due = pending.ToArray();
            pending.Clear();
            foreach (var t in due)
                if (t.pending) t.Run();
        }

        internal static void Reset()
        {
            foreach (var t in pending) t.pending = false;
            pending.Clear();
        }
    }
}
