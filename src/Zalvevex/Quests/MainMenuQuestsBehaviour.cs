/*
 * Drives the main menu's collapsible quests panel. One reusable DOTween sequence is played forward
 * to expand the panel and backward to collapse it. An indicator shows while a quest was claimed
 * after the panel was last seen. The component listens on the meta context for changes to the
 * claimed date, the last-visible date and the game state. It collapses the panel when the main
 * menu window closes or the game leaves the MainMenu state. Opening the panel stamps the
 * last-visible date, which feeds back into the indicator.
 */
using System;
using DG.Tweening;
using Zalvevex.Common;
using Zalvevex.Common.GUI;
using Zalvevex.Sound;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace Zalvevex.Quests
{
    public class MainMenuQuestsBehaviour : MonoBehaviour, ILastQuestClaimedDateListener, ILastTimeQuestsVisibleDateListener, IGameStateListener
    {
        public Button button;
        public RectTransform questsPanelContainer;
        public QuestsPanelBehaviour questsPanel;
        public Transform questsBG;
        public Ease panelEase;
        public float sequenceLength;
        public Image scrollImage;
        public Image scrollBgImage;
        public Sprite showSprite;
        public Sprite hideSprite;
        public Transform indicator;
        public AudioClip showPanelSound;
        public AudioClip hidePanelSound;

        [Inject] private readonly Contexts _contexts;
        [Inject] private readonly SfxService _sfxService;
        
        /// <summary>
        /// Built once in CreateSequence and kept alive; after that it is only restarted or played
        /// backwards.
        /// </summary>
        private Sequence _showPanelSequence;
        /// <summary>
        /// Holds the requested state and flips as soon as a show or hide begins, not when the
        /// animation ends. The midpoint callback reads it to pick the sprite.
        /// </summary>
        private bool _isPanelShown;
        private bool _isButtonClickable;
        private Window _mainMenuWindow;


        private void Awake()
        {
            // CreateSequence must run before HidePanels. It reads the container's laid-out size as
            // the expanded target, and HidePanels then zeroes that height.
            CreateSequence();
            button.onClick.AddListener(OnButtonClick);
            HidePanels();
            SetBGActive(false);
            _contexts.meta.CreateEntity().AddLastQuestClaimedDateListener(this);
            _contexts.meta.CreateEntity().AddLastTimeQuestsVisibleDateListener(this);
            _contexts.meta.CreateEntity().AddGameStateListener(this);

            _mainMenuWindow = GetComponentInParent<Window>();
            _mainMenuWindow.Closed.Add(OnMainMenuClosed);
            // Sets the indicator once at start from the current dates.
            UpdateIndicatorVisibility();
        }

        private void OnMainMenuClosed()
        {
            HidePanel();
        }

        private void OnButtonClick()
        {
            // Clicks while the sequence runs in either direction are ignored, so a half-finished
            // animation is not restarted or reversed.
            if (_showPanelSequence.IsPlaying())
            {
                return;
            }

            if (!_isPanelShown)
            {
                ShowPanel();
            }
            else
            {
                HidePanel();
            }
        }

        private void HidePanel()
        {
            // The sound plays only if the panel was open, so collapsing an already hidden panel
            // (menu closed, state change) is silent, though the backward play still runs.
            if (_isPanelShown)
            {
                _sfxService.PlayClip(hidePanelSound);
            }
            _showPanelSequence.PlayBackwards();
            _isPanelShown = false;
        }
        
        private void ShowPanel()
        {
            _sfxService.PlayClip(showPanelSound);
            _showPanelSequence.Restart();
            questsPanel.Animate();
            // Stamps the moment the quests were seen. The OnLastTimeQuestsVisibleDateChanged
            // callback then re-evaluates the indicator, turning it off unless a claim is dated
            // later than now.
            _contexts.meta.ReplaceLastTimeQuestsVisibleDate(UnbiasedTime.Instance.Now());
            RefreshAdViews();
            _isPanelShown = true;
        }

        private void RefreshAdViews()
        {
            questsPanel.RefreshAdViews();
        }

        private void CreateSequence()
        {
            // The size as laid out in the scene is the tween's end value. HidePanels sets the
            // height to 0, and showing grows it back to this size.
            var questsPanelContainerDefaultSize = questsPanelContainer.sizeDelta;

            _showPanelSequence = DOTween.Sequence();
            _showPanelSequence.InsertCallback(0f, OnSequenceStart);
            _showPanelSequence.Insert(0f, DOTween.To(() => questsPanelContainer.sizeDelta, x => questsPanelContainer.sizeDelta = x, questsPanelContainerDefaultSize, sequenceLength).SetEase(panelEase));
            _showPanelSequence.Insert(0f, questsPanel.transform.DOScaleY(1f, sequenceLength).SetEase(panelEase));
            // The scroll icon shrinks toward 65% scale as the panel opens and returns toward its
            // starting scale when played backwards.
            _showPanelSequence.Insert(0f, scrollImage.transform.DOScale(Vector3.one * 0.65f, sequenceLength).SetEase(Ease.OutQuad));
            // Fires at the halfway point in both directions and swaps the scroll background
            // sprite.
            _showPanelSequence.InsertCallback(sequenceLength / 2f, InMiddleOfSequence);
            
            // Not auto-killed and left paused, so the same sequence can be replayed forward and
            // backward for every toggle.
            _showPanelSequence.SetAutoKill(false).Pause();
        }

        private void InMiddleOfSequence()
        {
            // By the midpoint _isPanelShown already holds the new state. An opening panel
            // therefore shows hideSprite, and a closing one shows showSprite.
            scrollBgImage.sprite = _isPanelShown ? hideSprite : showSprite;
        }

        private void OnSequenceStart()
        {
            HidePanels();
            SetBGActive(_isPanelShown);
        }

        private void SetBGActive(bool value)
        {
            questsBG.gameObject.SetActive(value);
        }

        private void HidePanels()
        {
            questsPanelContainer.sizeDelta = new Vector2(questsPanelContainer.sizeDelta.x, 0f);
            questsPanel.transform.localScale = new Vector3(questsPanel.transform.localScale.x, 0f, questsPanel.transform.localScale.z);
        }

        private void UpdateIndicatorVisibility()
        {
            // The indicator shows only while the last claim is strictly later than the last time
            // the panel was seen. A claim made after the panel was last opened shows it, and
            // reopening the panel hides it.
            indicator.gameObject.SetActive(_contexts.meta.lastQuestClaimedDate.value > _contexts.meta.lastTimeQuestsVisibleDate.value);
        }

        public void OnLastQuestClaimedDateChanged(DateTime dateTime)
        {
            // With the panel open, the new claim is seen at once, so the visible date is moved up
            // and the comparison below keeps the indicator off.
            if (_isPanelShown)
            {
                _contexts.meta.ReplaceLastTimeQuestsVisibleDate(UnbiasedTime.Instance.Now());
            }
            UpdateIndicatorVisibility();
        }

        public void OnLastTimeQuestsVisibleDateChanged(DateTime dateTime)
        {
            UpdateIndicatorVisibility();
        }

        public void StateChanged(GameState prev, GameState current)
        {
            // Any transition out of MainMenu collapses the panel, whatever the next state is.
            if (prev == GameState.MainMenu)
            {
                HidePanel();
            }
        }
    }
}
