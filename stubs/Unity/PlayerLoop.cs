// Stand-in for Unity's player loop, MonoBehaviour and coroutines: static calls load a scene and step a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public static class PlayerLoop
{
    // Above zero, activation makes no lifecycle calls (scene building, cloning).
    internal static int hold, frame;
    internal static double now;

    // Destroys the old scene, builds the new one, then Awake + OnEnable per behaviour by [DefaultExecutionOrder].
    public static void LoadScene(Action build)
    {
        foreach (var go in GameObject.all.ToArray())
        {
            try { Object.Destroy(go); }
            catch (Exception e) { Console.WriteLine("Exception: " + e); }
        }
        Advertisement.Reset();
        RemoteSettings.ClearHandlers();
        NativeRateUS.Reset();
        DG.Tweening.DOTween.Reset();
        hold++;
        try { build?.Invoke(); }
        finally { hold--; }
        foreach (var b in Behaviours()) b.Refresh();
    }

    public static void Frame(float deltaTime = 1f / 60f)
    {
        now += deltaTime;
        frame++;
        var behaviours = Behaviours();
        foreach (var b in behaviours.Where(b => !b.started && b.enabledState && !b.destroyed))
        {
            b.started = true;
            if (Call(b, "Start") is IEnumerator routine) b.StartCoroutine(routine);
        }
        // Only Start and Update are called; Unity also calls FixedUpdate and LateUpdate.
        foreach (var b in behaviours.Where(b => b.started && b.enabledState && !b.destroyed)) Call(b, "Update");
        DG.Tweening.DOTween.Update();
        foreach (var b in behaviours.Where(b => !b.destroyed)) b.StepCoroutines();
    }

    // The most derived declaration wins, private ones in base classes too.
    internal static object Call(object target, string name)
    {
        for (var t = target.GetType(); t != null; t = t.BaseType)
            if (t.GetMethod(name, Instance | Public | NonPublic | DeclaredOnly, Type.EmptyTypes) is { } m) return m.Invoke(target, DoNotWrapExceptions, null, null, null);
        return null;
    }

    static MonoBehaviour[] Behaviours() =>
        Object.FindObjectsOfType<MonoBehaviour>(true).OrderBy(b => b.GetType().GetCustomAttribute<DefaultExecutionOrderAttribute>(true)?.order ?? 0).ToArray();
}

public class MonoBehaviour : Behaviour
{
    internal bool awoken, enabledState, started;
    readonly List<Coroutine> coroutines = [];

    internal void Refresh()
    {
        if (PlayerLoop.hold > 0 || destroyed) return;
        if (!awoken && gameObject.activeInHierarchy)
        {
            awoken = true;
            PlayerLoop.Call(this, "Awake");
        }
        bool wanted = awoken && enabled && gameObject.activeInHierarchy && !destroyed;
        if (wanted != enabledState)
        {
            enabledState = wanted;
            PlayerLoop.Call(this, wanted ? "OnEnable" : "OnDisable");
        }
        if (!gameObject.activeInHierarchy) StopAllCoroutines();
    }

    // Runs to the first yield at once, then after Update each frame.
    public Coroutine StartCoroutine(IEnumerator routine)
    {
        if (!gameObject.activeInHierarchy)
        {
            Console.WriteLine("Error: Coroutine couldn't be started because the game object '" + name + "' is inactive!");
            return null;
        }
        var c = new Coroutine(routine);
        coroutines.Add(c);
        c.Step();
        return c;
    }

    public void StopCoroutine(IEnumerator routine) => Stop(c => c.root == routine);
    public void StopAllCoroutines() => Stop(c => true);

    void Stop(Predicate<Coroutine> which)
    {
        foreach (var c in coroutines) if (which(c)) c.done = true;
        coroutines.RemoveAll(c => c.done);
    }

    internal void StepCoroutines()
    {
        foreach (var c in coroutines.ToArray()) if (!c.done && c.Ready) c.Step();
        coroutines.RemoveAll(c => c.done);
    }
}

public sealed class Coroutine
{
    internal readonly IEnumerator root;
    internal bool done;
    double resumeAt;
    int steppedFrame;

    internal Coroutine(IEnumerator routine) => root = routine;

    internal bool Ready => steppedFrame != PlayerLoop.frame && PlayerLoop.now + 1e-5 >= resumeAt;

    internal void Step()
    {
        steppedFrame = PlayerLoop.frame;
        if (!root.MoveNext()) done = true;
        else resumeAt = root.Current is WaitForSeconds wait ? PlayerLoop.now + wait.seconds : 0;
    }
}

public sealed class WaitForSeconds(float seconds)
{
    internal readonly float seconds = seconds;
}
