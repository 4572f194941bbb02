// Stand-in for DOTween: a played tween jumps to its end at the next PlayerLoop.Frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening;

public enum Ease { Unset, OutQuad, OutBack }

public static class DOTween
{
    internal static readonly List<Tween> pending = [];
    public static Tweener To<T>(Func<T> getter, Action<T> setter, T endValue, float duration) => new(() => getter(), v => setter((T)v), endValue, duration);
    public static Sequence Sequence() => new();

    internal static void Update()
    {
        var due = pending.ToArray();
        pending.Clear();
        foreach (var t in due) if (t.pending) t.Run();
    }

    internal static void Reset()
    {
        foreach (var t in pending) t.pending = false;
        pending.Clear();
    }
}

public static class ShortcutExtensions
{
    public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration) =>
        DOTween.To(() => target.localPosition.x, x => target.localPosition = new Vector3(x, target.localPosition.y, target.localPosition.z), endValue, duration);

    public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) => DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration);
    public static Tweener DOScale(this Transform target, float endValue, float duration) => target.DOScale(new Vector3(endValue, endValue, endValue), duration);

    public static Tweener DOScaleY(this Transform target, float endValue, float duration) =>
        DOTween.To(() => target.localScale.y, y => target.localScale = new Vector3(target.localScale.x, y, target.localScale.z), endValue, duration);

    public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) => DOTween.To(() => target.alpha, a => target.alpha = a, endValue, duration);
}

public static class TweenSettingsExtensions
{
    /// <summary>
    /// The ease is ignored here; DOTween uses it to shape the tween's progress.
    /// </summary>
    public static T SetEase<T>(this T t, Ease ease) where T : Tween => t;
    /// <summary>
    /// This is ignored here; in DOTween, true makes the tween run on unscaled time, unaffected by
    /// Time.timeScale.
    /// </summary>
    public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween => t;
    /// <summary>
    /// The delay postpones nothing here and only shifts the tween's slot when inserted into a
    /// Sequence, whereas DOTween waits it out before starting.
    /// </summary>
    public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
    public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }
    public static T OnPlay<T>(this T t, Action action) where T : Tween { t.onPlay = action; return t; }
    public static T OnStart<T>(this T t, Action action) where T : Tween { t.onStart = action; return t; }
    public static T Pause<T>(this T t) where T : Tween { t.pending = false; return t; }
}

public abstract class Tween
{
    internal float delay, duration;
    internal bool autoKill = true, killed, atEnd, nested, pending, backwards;
    internal Action onPlay, onStart;

    // Autoplay: a tween not paused or nested by then plays at the next PlayerLoop.Frame.
    protected Tween() => Queue(false);

    internal abstract void ApplyEnd();

    // In reverse time order; callbacks only when played backwards.
    internal abstract void ApplyStart(bool callbacks);

    internal void Forward()
    {
        pending = false;
        if (killed || atEnd) return;
        onPlay?.Invoke();
        onStart?.Invoke();
        ApplyEnd();
        atEnd = true;
        if (autoKill && !nested) killed = true;
    }

    /// <summary>
    /// This is true only while queued for the next frame, whereas a DOTween tween counts as playing
    /// for its whole duration.
    /// </summary>
    public bool IsPlaying() => pending && !killed;
    public void PlayBackwards() => Queue(true);
    public void Kill() => (killed, pending) = (true, false);

    /// <summary>
    /// includeDelay is ignored here; DOTween uses it to decide whether the delay is replayed.
    /// </summary>
    public void Restart(bool includeDelay = true, float changeDelayTo = -1f)
    {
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
        pending = false;
        if (!backwards) Forward();
        else if (!killed && atEnd)
        {
            onPlay?.Invoke();
            atEnd = false;
            ApplyStart(true);
        }
    }

    public void Rewind()
    {
        pending = false;
        if (killed) return;
        atEnd = false;
        ApplyStart(false);
    }
}

// The start is read when first played, or set by From.
public class Tweener : Tween
{
    readonly Func<object> getter;
    readonly Action<object> setter;
    object start, end;
    bool hasStart;

    internal Tweener(Func<object> getter, Action<object> setter, object end, float duration) =>
        (this.getter, this.setter, this.end, this.duration) = (getter, setter, end, duration);

    public Tweener From()
    {
        (start, end, hasStart) = (end, getter(), true);
        setter(start);
        return this;
    }

    internal override void ApplyEnd()
    {
        if (!hasStart) (start, hasStart) = (getter(), true);
        setter(end);
    }

    internal override void ApplyStart(bool callbacks) { if (hasStart) setter(start); }
}

public sealed class Sequence : Tween
{
    readonly List<(float time, Tween tween)> items = [];

    internal Sequence() { }
    public Sequence Append(Tween t) => Insert(duration, t);
    public Sequence AppendCallback(Action callback) => Insert(duration, new Callback(callback));
    public Sequence InsertCallback(float atPosition, Action callback) => Insert(atPosition, new Callback(callback));

    public Sequence Insert(float atPosition, Tween t)
    {
        t.pending = false;
        t.nested = true;
        items.Add((atPosition + t.delay, t));
        duration = Math.Max(duration, atPosition + t.delay + t.duration);
        return this;
    }

    internal override void ApplyEnd()
    {
        foreach (var (_, t) in items.OrderBy(i => i.time))
        {
            t.atEnd = false;
            t.Forward();
        }
    }

    internal override void ApplyStart(bool callbacks)
    {
        foreach (var (_, t) in items.OrderBy(i => i.time).Reverse())
        {
            t.ApplyStart(callbacks);
            t.atEnd = false;
        }
    }

    sealed class Callback(Action callback) : Tween
    {
        internal override void ApplyEnd() => callback();

        internal override void ApplyStart(bool callbacks) { if (callbacks) callback(); }
    }
}
