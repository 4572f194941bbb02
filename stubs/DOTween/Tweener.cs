// Stand-in for DOTween's Tweener (DG.Tweening): one value from a start (read when first played, or set by From) to an end.
using System;

namespace DG.Tweening
{
    public class Tweener : Tween
    {
        private readonly Func<object> getter;
        private readonly Action<object> setter;
        private object start, end;
        private bool hasStart;

        internal Tweener(Func<object> getter, Action<object> setter, object endValue, float duration)
        {
            this.getter = getter;
            this.setter = setter;
            end = endValue;
            this.duration = duration;
        }

        // The given end becomes the start, set at once; the current value becomes the end.
        internal void MakeFrom()
        {
            start = end;
            end = getter();
            hasStart = true;
            setter(start);
        }

        internal override void ApplyEnd()
        {
            if (!hasStart) start = getter();
            hasStart = true;
            setter(end);
        }

        internal override void ApplyStart(bool callbacks)
        {
            if (hasStart) setter(start);
        }
    }
}
