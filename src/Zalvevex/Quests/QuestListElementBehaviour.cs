/*
 * Extends the quest row with gold and experience reward labels and a cancel button that replaces
 * the quest after a rewarded ad. Services arrive through an injected Initialize method. The cancel
 * button shows only for incomplete quests while a rewarded ad is ready, and it is re-checked on
 * each RefreshAdView call. Cancelling opens a modal whose single ad button leads, on a successful
 * ad, to recording the quest asset as last rerolled, flagging the quest entity for destruction and
 * forcing a new quest.
 */
using DG.Tweening;
using Zalvevex.Common;
using Zalvevex.Common.GUI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace Zalvevex.Quests
{
    public class QuestListElementBehaviour : QuestListElementBase
    {
        private const string ICO_QUEST = "IcoQuest";
        private const string ICO_AD = "IcoAD";
        
        public Transform goldRewardTransform;
        public Transform expRewardTransform;
        public Button cancelButton;
        public Transform indicator;
        
        private TextMeshProUGUI goldRewardLabel;
        private TextMeshProUGUI expRewardLabel;

        private Contexts _contexts;
        private IAdService _adService;
        private ModalService _modalService;
        private SpriteDictionary _spriteDictionary;
        private LocalizationService _localizationService;

        protected override void Awake()
        {
            base.Awake();
            
            // Each label is the first TextMeshPro text found under its reward transform.
            goldRewardLabel = goldRewardTransform.GetComponentInChildren<TextMeshProUGUI>();
            expRewardLabel = expRewardTransform.GetComponentInChildren<TextMeshProUGUI>();
            cancelButton.onClick.AddListener(CancelQuestButtonCallback);

            SetIndicatorActive(false);
        }

        [Inject]
        private void Initialize(Contexts contexts, IAdService adService, ModalService modalService, SpriteDictionary spriteDictionary, LocalizationService localizationService)
        {
            _contexts = contexts;
            _adService = adService;
            _modalService = modalService;
            _spriteDictionary = spriteDictionary;
            _localizationService = localizationService;
            // If no Refresh has run yet, _isCompleted is still false, so ad readiness alone
            // decides the first visibility.
            RefreshCancelButtonVisibility();
        }

        public override void Refresh(MetaEntity questEntity)
        {
            base.Refresh(questEntity);

            var tier = _questEntity.questTier.value;
            // The reward is looked up by the entity's tier, so the same quest asset can pay
            // differently per tier.
            RefreshRewards(_quest.GetReward(tier).gold, _quest.GetReward(tier).experience);

            // Overwrites the base class's progress text with the same "n/goal" format.
            progressText.SetText(string.Format("{0}/{1}", _questEntity.progress.value, _questEntity.questGoal.value));
        }

        private void RefreshRewards(int gold, int exp)
        {
            // The sprite tag is TextMeshPro rich text that draws an inline icon after the number.
            goldRewardLabel.SetText($"{gold}<sprite name=coin>");
            expRewardLabel.SetText($"{exp}<sprite name=exp>");
        }

        private void CancelQuestButtonCallback()
        {
            var content = _localizationService.GetLocalizedText("replace_mission");
            // The modal header repeats the quest's own description.
            var header = _quest.GetDescription(_questEntity.questTier.value, _questEntity.questGoal.value, _questEntity.questParameters.parameters);

            // One modal button with an empty label and the ad icon; its callback requests the
            // replacement rewarded ad.
            var modalParams = new ModalWindowParams()
                .SetHeader(header)
                .SetContent(content)
                .SetIcon(_spriteDictionary.GetById(ICO_QUEST))
                .SetCloseEnable(true)
                .SetButtons(new[] { new ButtonSetUp(string.Empty, 
                    RequestReplaceQuestRewardedAd, 
                    null, 
                    true, true, 
                    15, 
                    false, 
                    _spriteDictionary.GetById(ICO_AD)) });

            _modalService.ShowModal(modalParams);
        }

        private void RequestReplaceQuestRewardedAd()
        {
            _adService.ShowRewardedAd("ReplaceQuest", ReplaceQuestRewardedAdCallback);
        }

        private void ReplaceQuestRewardedAdCallback(bool succeded)
        {
            if (succeded)
            {
                // Only a completed ad replaces the quest. The asset is recorded as the last
                // rerolled quest, this row's entity is flagged for destruction, and a new quest is
                // forced.
                _contexts.meta.ReplaceLastRerolledQuest(_questEntity.questAsset.asset);
                _questEntity.flagDestroy = true;
                _contexts.meta.isNewQuestForced = true;
            }
        }

        private void RefreshCancelButtonVisibility()
        {
            // Hidden for completed quests, such as progress 10 of 10, even while an ad is ready.
            cancelButton.gameObject.SetActive(!_isCompleted && _adService.IsAdReady(AdProvider.AdType.Rewarded));
        }

        public void SetIndicatorActive(bool value)
        {
            indicator.gameObject.SetActive(value);
        }

        public override void RefreshAdView()
        {
            RefreshCancelButtonVisibility();
        }
    }
}
