// Stand-in for DOTween's Tween (DG.Tweening): a played tween jumps to the end (OnPlay, OnStart, values, OnComplete) at the next
// PlayerLoop.Frame, as DOTween plays on its update; backwards jumps to the start.
namespace DG.Tweening
{
    public abstract class Tween
    {
        internal float delay, duration;
        internal Ease ease;
        internal bool autoKill = true, killed, atEnd, nested, pending, backwards;
        internal TweenCallback onPlay, onStart, onComplete;

        // Like DOTween's autoplay: a tween not paused, played or nested by then plays at the next PlayerLoop.Frame.
        protected Tween()
        {
            pending = true;
            DOTween.pending.Add(this);
        }

        // Sets the targets to the end values, in time order.
        internal abstract void ApplyEnd();

        // Sets the targets back to the start values, in reverse time order; callbacks only when played backwards.
        internal abstract void ApplyStart(bool callbacks);

        internal void Forward()
        {
            pending = false;
            if (killed || atEnd) return;
            onPlay?.Invoke();
            onStart?.Invoke();
            ApplyEnd();
            atEnd = true;
            onComplete?.Invoke();
            if (autoKill && !nested) killed = true;
        }

        public bool IsPlaying() => pending && !killed;

        public void PlayForward() => Queue(false);

        public void PlayBackwards() => Queue(true);

        public void Restart(bool includeDelay = true, float changeDelayTo = -1f)
        {
            if (killed) return;
            if (changeDelayTo >= 0f) delay = changeDelayTo;
            Rewind();
            Queue(false);
        }

        internal void Queue(bool back)
        {
            if (killed) return;
            backwards = back;
            if (!pending) DOTween.pending.Add(this);
            pending = true;
        }

        internal void Run()
        {
            if (!backwards)
            {
                Forward();
                return;
            }
            pending = false;
            if (killed || !atEnd) return;
            onPlay?.Invoke();
            atEnd = false;
            ApplyStart(true);
        }

        public void Rewind(bool includeDelay = true)
        {
            pending = false;
            if (killed) return;
            atEnd = false;
            ApplyStart(false);
        }

        public void Complete() => Forward();

        public void Kill(bool complete = false)
        {
            if (complete) Complete();
            killed = true;
            pending = false;
        }
    }
}
