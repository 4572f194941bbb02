// Stand-in for DOTween's chained settings (DG.Tweening): SetEase, SetDelay, callbacks, From, Pause, Play.
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }

        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween => t;

        public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween { t.onPlay = action; return t; }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

        public static Tweener From(this Tweener t) { t.MakeFrom(); return t; }

        public static T Pause<T>(this T t) where T : Tween { t.pending = false; return t; }

        public static T Play<T>(this T t) where T : Tween { t.Queue(false); return t; }
    }
}
