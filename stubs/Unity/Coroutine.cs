// Stand-in for Unity's Coroutine and WaitForSeconds (UnityEngine): a stepped IEnumerator waiting on the stand-in's Time.time.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly IEnumerator root;
        internal bool done;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private double resumeAt;
        private int steppedFrame;
        private Coroutine waitFor;

        internal Coroutine(IEnumerator routine)
        {
            root = routine;
            stack.Push(routine);
        }

        // null waits for the next frame, WaitForSeconds for Time.time, a nested IEnumerator runs in place, a Coroutine until it ends.
        internal bool Ready => steppedFrame != Time.frameCount && (waitFor == null ? Time.now + 1e-5 >= resumeAt : waitFor.done);

        internal void Step()
        {
            steppedFrame = Time.frameCount;
            waitFor = null;
            resumeAt = 0;
            while (stack.Count > 0 && !done)
            {
                var top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    continue;
                }
                if (done) return;
                if (top.Current is IEnumerator nested) stack.Push(nested);
                else
                {
                    if (top.Current is WaitForSeconds wait) resumeAt = Time.now + wait.seconds;
                    waitFor = top.Current as Coroutine;
                    return;
                }
            }
            done = true;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
