/*
 * Base view for one quest row. Refresh binds the row to a quest meta entity and shows the
 * localized description, progress as "n/goal" and a fill bar, and Animate replays a slide-in from
 * the right with a sound. The description is rebuilt whenever the localization service reports a
 * language change; the subscription is made in Start and removed in OnDestroy. Subclasses extend
 * Refresh and override RefreshAdView, which does nothing here.
 */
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
    public class QuestListElementBase : MonoBehaviour
    {
        public TextMeshProUGUI descriptionLabel;
        public CanvasGroup progressBarCanvasGroup;
        public Image progressBarFillImage;
        public TextMeshProUGUI progressText;
        public AudioClip showSound;

        [Inject] private readonly SfxService _sfxService;
        [Inject] private readonly LocalizationService _localizationService;

        public MetaEntity QuestEntity => _questEntity;

        protected MetaEntity _questEntity;
        protected Quest _quest;
        protected Tween _tween;
        protected bool _isCompleted;

        protected virtual void Awake()
        {
            // The row starts at local X 600 and slides back on unscaled time. The tween is kept
            // paused and not auto-killed so Animate can replay it.
            _tween = transform.DOLocalMoveX(600, 0.4f)
                .OnPlay(PlaySound)
                .From()
                .SetEase(Ease.OutBack)
                .SetAutoKill(false)
                .SetUpdate(true)
                .Pause();
        }

        private void Start()
        {
            _localizationService.OnLanguageChange += RefreshTexts;
        }

        private void OnDestroy()
        {
            _localizationService.OnLanguageChange -= RefreshTexts;
            _tween.Kill();
        }

        public virtual void Refresh(MetaEntity questEntity)
        {
            transform.localScale = Vector3.one;
            
            _questEntity = questEntity;
            _quest = questEntity.questAsset.asset;

            var questGoal = _questEntity.questGoal.value;
            var questProgress = _questEntity.progress.value;

            // Progress above the goal still counts as complete; for example, 12 of 10 is complete.
            _isCompleted = questProgress >= questGoal;
            
            RefreshTexts();
            progressText.SetText("{0}/{1}", questEntity.progress.value, questEntity.questGoal.value);
            // The float cast avoids integer division. For example, 3 of 10 gives 0.3 instead of 0.
            progressBarFillImage.fillAmount = (float)questProgress/questGoal;
        }

        private void RefreshTexts()
        {
            // Guards the language-change callback, which can fire before the first Refresh or for
            // an entity that lacks tier, goal or parameters.
            if (_questEntity == null || !_questEntity.hasQuestTier || !_questEntity.hasQuestGoal || !_questEntity.hasQuestParameters)
            {
                return;
            }
            descriptionLabel.SetText(_quest.GetDescription(_questEntity.questTier.value, _questEntity.questGoal.value, _questEntity.questParameters.parameters));
        }

        public virtual void Animate(float delay)
        {
            _tween.Restart(true, delay);
        }

        private void PlaySound()
        {
            _sfxService.PlayClip(showSound);
        }

        public virtual void RefreshAdView()
        {
        }
    }
}
