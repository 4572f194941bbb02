// Stand-in for DOTween's Sequence (DG.Tweening): tweens and callbacks placed in time, run in time order when played.
using System.Collections.Generic;
using System.Linq;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        private readonly List<(float time, Tween tween, TweenCallback callback)> items = new List<(float, Tween, TweenCallback)>();
        private float lastStart;

        internal Sequence() { }

        public Sequence Append(Tween t) => Insert(duration, t);

        public Sequence Join(Tween t) => Insert(lastStart, t);

        public Sequence Insert(float atPosition, Tween t)
        {
            t.pending = false;
            t.nested = true;
            items.Add((atPosition + t.delay, t, null));
            lastStart = atPosition;
            duration = System.Math.Max(duration, atPosition + t.delay + t.duration);
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback) => InsertCallback(duration, callback);

        public Sequence InsertCallback(float atPosition, TweenCallback callback)
        {
            items.Add((atPosition, null, callback));
            duration = System.Math.Max(duration, atPosition);
            return this;
        }

        private List<(float time, Tween tween, TweenCallback callback)> InTimeOrder() => items.OrderBy(i => i.time).ToList();

        internal override void ApplyEnd()
        {
            foreach (var item in InTimeOrder())
            {
                if (item.tween == null) item.callback();
                else
                {
                    item.tween.atEnd = false;
                    item.tween.Forward();
                }
            }
        }

        internal override void ApplyStart(bool callbacks)
        {
            var ordered = InTimeOrder();
            ordered.Reverse();
            foreach (var item in ordered)
            {
                if (item.tween == null)
                {
                    if (callbacks) item.callback();
                }
                else
                {
                    item.tween.ApplyStart(callbacks);
                    item.tween.atEnd = false;
                }
            }
        }
    }
}
