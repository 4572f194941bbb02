// Stand-in for Unity's Time (UnityEngine): frame time advanced by PlayerLoop.Frame.
namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float time => (float)now;

        public static float deltaTime { get; internal set; }

        public static int frameCount { get; internal set; }
    }
}
