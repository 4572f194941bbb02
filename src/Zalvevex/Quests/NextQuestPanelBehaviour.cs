/*
 * Shows the countdown to the next quest and a rewarded-ad button that forces a new quest at once.
 * A meta entity created in Awake subscribes this component to time-to-next-quest and ad-readiness
 * changes. The remaining time is cached on every change, but the label is only rewritten while the
 * parent window is active, and it is refreshed from the cache when the window opens. A successful
 * ad sets isNewQuestForced on the meta context. Animate replays a slide-in of the background,
 * which also runs by itself on open when standalone is set.
 */
using System.Text;
using DG.Tweening;
using Zalvevex.Common;
using Zalvevex.Common.GUI;
using Zalvevex.Sound;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace Zalvevex.Quests
{
    public class NextQuestPanelBehaviour : MonoBehaviour, ITimeToNextQuestListener, IRewardedAdReadyListener
    {
        public Transform Background;
        public TextMeshProUGUI timeToNextQuestLabel;
        public AudioClip sound;
        /// <summary>
        /// When true, the panel slides in on every window open; otherwise it slides in only when
        /// Animate is called.
        /// </summary>
        public bool standalone;
        
        [Inject] private Contexts _contexts;
        [Inject] private IAdService _adService;
        [Inject] private readonly SfxService _sfxService;
        
        private CanvasGroup _adQuestButtonCanvasGroup;
        private Tween _tween;
        /// <summary>
        /// The latest seconds value received, kept so a window that was inactive can show it when
        /// it opens.
        /// </summary>
        private float _timeToNextQuestCache;
        private Window _parentWindow;
        private MetaEntity _panelEntity;

        private void Awake()
        {
            var btn = GetComponentInChildren<Button>();
            btn.onClick.AddListener(AddQuestButtonCallback);
            _adQuestButtonCanvasGroup = btn.GetComponent<CanvasGroup>();
            _parentWindow = GetComponentInParent<Window>();
            // From() starts the background at local X 600 and moves it back to its laid-out
            // position. SetUpdate(true) runs it on unscaled time. With auto-kill off and the tween
            // paused it can be replayed, and OnDestroy kills it.
            _tween = Background.DOLocalMoveX(600, 0.4f)
                .From()
                .SetUpdate(true)
                .OnPlay(PlaySound)
                .SetEase(Ease.OutBack)
                .SetAutoKill(false)
                .Pause();

            // This listener entity belongs to the panel and is flagged for destruction in
            // OnDestroy.
            _panelEntity = _contexts.meta.CreateEntity();
            _panelEntity.AddTimeToNextQuestListener(this);
            _panelEntity.AddRewardedAdReadyListener(this);
            
            SetAdButtonActive(_adService.IsAdReady(AdProvider.AdType.Rewarded));
            
            _parentWindow.Opened.Add(OnOpen);
        }

        private void OnDestroy()
        {
            _panelEntity.flagDestroy = true;
            _parentWindow.Opened.Remove(OnOpen);
            _tween.Kill();
        }

        private void OnOpen()
        {
            SetAdButtonActive(_adService.IsAdReady(AdProvider.AdType.Rewarded));
            // CeilToInt rounds partial seconds up. For example, 59.2 seconds becomes 60 and shows
            // as "1m" rather than "59s".
            timeToNextQuestLabel.SetText(GetTimeLeftString(Mathf.CeilToInt(_timeToNextQuestCache)));
            if (standalone)
            {
                Animate(0.1f);
            }
        }

        private void PlaySound()
        {
            _sfxService.PlayClip(sound);
        }

        public void OnTimeToNextQuestChanged(float timeToNextQuest)
        {
            _timeToNextQuestCache = timeToNextQuest;
            // While the window is inactive the label is left alone; OnOpen writes the cached value
            // later.
            if (_parentWindow.IsActive)
            {
                timeToNextQuestLabel.SetText(GetTimeLeftString(Mathf.CeilToInt(_timeToNextQuestCache)));
            }
        }

        private void SetAdButtonActive(bool isActive)
        {
            if (_adQuestButtonCanvasGroup == null)
            {
                _adQuestButtonCanvasGroup = GetComponentInChildren<Button>().GetComponent<CanvasGroup>();
            }
            
            // Hiding by alpha keeps the button's object active, while interactable and
            // blocksRaycasts set to false stop clicks from reaching it.
            _adQuestButtonCanvasGroup.alpha = isActive ? 1f: 0f;
            _adQuestButtonCanvasGroup.interactable = isActive;
            _adQuestButtonCanvasGroup.blocksRaycasts = isActive;
        }

        public void AddQuestButtonCallback()
        {
            // The ad service reports the outcome to AddQuestRewardedAdCallback.
            _adService.ShowRewardedAd("AddQuest", AddQuestRewardedAdCallback);
        }
        
        private void AddQuestRewardedAdCallback(bool succeded)
        {
            if (succeded)
            {
                // Only a completed ad forces a new quest; a failed ad changes nothing.
                _contexts.meta.isNewQuestForced = true;
            }
        }

        /// <summary>
        /// Builds up to relevantSegments units, largest first, each with a smaller unit suffix. For
        /// example, 3725 gives "1h, 2m", 90 gives "1m, 30s", 3605 gives "1h, 5s", 3600 gives "1h",
        /// and 0 gives an empty string.
        /// </summary>
        private string GetTimeLeftString(int seconds, int relevantSegments = 2)
        {
            var builder = new StringBuilder();
            int index = 0;
            if (seconds >= 60 * 60)
            {
                builder.Append(string.Format("{0}<size=80%>h</size>", seconds / 3600));
                index++;
                if (index < relevantSegments)
                {
                    builder.Append(", ");
                }
                seconds %= 3600;
            }
            // The index < relevantSegments checks stop after two units. For example, 3661 gives
            // "1h, 1m": 1h leaves 61 seconds, 1m leaves 1 second, and that second is dropped
            // because the index is already 2.
            if (seconds >= 60 && index < relevantSegments)
            {
                builder.Append(string.Format("{0}<size=80%>m</size>", seconds / 60));
                index++;
                if (index < relevantSegments)
                {
                    builder.Append(", ");
                }
                seconds %= 60;
            }
            if (seconds > 0 && index < relevantSegments)
            {
                builder.Append(string.Format("{0}<size=80%>s</size>", seconds));
            }
            // An exact hour or minute leaves the separator of a segment that never came.
            return builder.ToString().TrimEnd(',', ' ');
        }

        public void Animate(float delay)
        {
            // Rewinds to the off-screen start and replays after the given delay, so every call
            // slides the panel in again.
            _tween.Restart(true, delay);
        }

        public void OnRewardedAdReady(bool isReady)
        {
            // Shows or hides the ad button as soon as readiness changes, without waiting for the
            // window to reopen.
            SetAdButtonActive(isReady);
        }
    }
}
