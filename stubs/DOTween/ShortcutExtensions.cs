// Stand-in for DOTween's shortcut tweens (DG.Tweening) on Transform and CanvasGroup.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration) =>
            DOTween.Make(() => target.localPosition.x, x => target.localPosition = new Vector3(x, target.localPosition.y, target.localPosition.z), endValue, duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            DOTween.Make(() => target.localScale, v => target.localScale = v, endValue, duration);

        public static Tweener DOScale(this Transform target, float endValue, float duration) => target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        public static Tweener DOScaleY(this Transform target, float endValue, float duration) =>
            DOTween.Make(() => target.localScale.y, y => target.localScale = new Vector3(target.localScale.x, y, target.localScale.z), endValue, duration);

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
            DOTween.Make(() => target.alpha, a => target.alpha = a, endValue, duration);
    }
}
