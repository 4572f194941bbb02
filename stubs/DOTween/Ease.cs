// Stand-in for DOTween's Ease (DG.Tweening): kept on the tween, unused since tweens jump to their end.
namespace DG.Tweening
{
    public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InBack, OutBack, InOutBack }
}
