/*
 * Shows a fading progress panel for quests during gameplay, one quest at a time. Quest callbacks
 * filter the changes, queue distinct quest entities and ask the shared view queue for a turn. When
 * the view is activated, ShowProgress dequeues a quest, fills the labels and plays the fade-in. A
 * coroutine starts the hide after progressVisibilityTime seconds, and the end of the hide clears
 * the shown quest, then shows the next queued quest or releases the view. Leaving gameplay empties
 * the queue.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using Zalvevex.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace Zalvevex.Quests
{
    [RequireComponent(typeof(CanvasGroup))]
    public class QuestProgressPanelBehaviour : QueueableView, IQuestListener, IGameStateListener
    {
        /// <summary>
        /// The four tweens are built once in Awake, paused and not auto-killed, so Restart and
        /// Rewind can replay them for every quest.
        /// </summary>
        private Sequence _showSequence;
        private Sequence _hideSequence;
        private Sequence _showIndicatorSequence;
        private Sequence _panelBounceSequence;
        public float progressVisibilityTime;
 
        public TextMeshProUGUI descriptionLabel;
        public Image progressFillImage;
        public TextMeshProUGUI progressText;
        public CanvasGroup completedIndicator;

        private float startingYPosition = -100.0f;
        private RectTransform _panelRect;
        private CanvasGroup _canvasGroup;
        [Inject]
        private Contexts _contexts;
        /// <summary>
        /// Quest currently on screen; null means the next ShowProgress takes one from the queue.
        /// </summary>
        private MetaEntity _shownQuest;

        /// <summary>
        /// Pending quests in arrival order; OnQuestChanged keeps each entity in it at most once.
        /// </summary>
        private Queue<MetaEntity> _questProgressesToShow = new Queue<MetaEntity>();
        /// <summary>
        /// Pending hide timer, or null when none runs; ShowProgress uses it to tell a refresh of a
        /// visible panel from a fresh show.
        /// </summary>
        private IEnumerator _waitingCoroutine;

        private void Awake()
        {
            _canvasGroup = GetComponent<CanvasGroup>();
            _panelRect = GetComponent<RectTransform>();
            // The panel starts invisible; only the show sequence raises alpha.
            _canvasGroup.alpha = 0;
            CreateAnimationSequences();
            // One meta entity carries both listener components, so quest and game-state changes
            // reach this panel through the meta context.
            var questListenerEntity = _contexts.meta.CreateEntity();
            questListenerEntity.AddQuestListener(this);
            questListenerEntity.AddGameStateListener(this);
        }

        private void CreateAnimationSequences()
        {
            _showSequence = DOTween.Sequence()
                .Append(_canvasGroup.DOFade(0f, 0f))
                .Append(_canvasGroup.DOFade(1f, 0.5f))
                .AppendCallback(OnShowFinished)
                .Pause()
                .SetAutoKill(false);

            _hideSequence = DOTween.Sequence()
                .Append(_canvasGroup.DOFade(1f, 0f))
                .Append(_canvasGroup.DOFade(0f, 0.5f))
                .AppendCallback(OnHideFinished)
                .Pause()
                .SetAutoKill(false);

            // Append places the shrink after everything so far: the panel grows to 1.3x from 0.3 s
            // to 0.5 s and returns to 1x from 0.5 s to 0.7 s.
            _panelBounceSequence = DOTween.Sequence()
                .Insert(0.3f, _panelRect.DOScale(1.3f, 0.2f))
                .Append(_panelRect.DOScale(1f, 0.2f))
                .Pause()
                .SetAutoKill(false);

            // From makes the indicator start at 3x scale and zero alpha and settle into its set
            // scale and alpha over 0.3 s.
            _showIndicatorSequence = DOTween.Sequence()
                .Insert(0f, completedIndicator.transform.DOScale(3f, 0.3f).From())
                .Insert(0f, completedIndicator.DOFade(0f, 0.3f).From())
                .Pause()
                .SetAutoKill(false);
        }

        private void OnShowFinished()
        {         
        }

        private void StartWaitingCoroutine()
        {
            // Stopping the old timer first keeps a single hide pending, so each refresh grants the
            // full progressVisibilityTime again.
            if (_waitingCoroutine != null)
            {
                StopCoroutine(_waitingCoroutine);
            }
            StartCoroutine(_waitingCoroutine = WaitingCoroutine());
        }

        private IEnumerator WaitingCoroutine()
        {
            yield return new WaitForSeconds(progressVisibilityTime);
            _hideSequence.Restart();
            // Cleared once the hide starts, so a later ShowProgress replays the fade-in instead of
            // only extending a timer.
            _waitingCoroutine = null;
        }

        private void OnHideFinished()
        {
            // Cleanup clears _shownQuest first, so ShowProgress dequeues the next quest rather
            // than repeating the one just hidden.
            Cleanup();
            ShowNextProgress();
        }

        public void OnQuestChanged(MetaEntity questEntity)
        {
            if (_contexts.meta.gameState.current != GameState.Gameplay || !questEntity.hasQuest)
            {
                return;
            }

            var quest = questEntity.questAsset.asset;

            // Only completions and progress on an interval boundary are shown: with interval 5 and
            // goal 12, progress 10 and 12 pass and progress 7 is dropped.
            if (!IsQuestCompleted(questEntity) && !IsProgressIntervalValid(questEntity, quest))
            {
                return;
            }

            // A change to another quest, or to the shown quest while it fades out, waits in the
            // queue; the shown quest in its visible phase is refreshed in place instead.
            if (questEntity != _shownQuest || _hideSequence.IsPlaying())
            {
                if (!_questProgressesToShow.Contains(questEntity))
                {
                    _questProgressesToShow.Enqueue(questEntity);
                }
            }

            // While the panel holds the view it refreshes the shown quest directly; otherwise it
            // asks the view queue for a turn, and OnViewActivated starts the display.
            if (isViewActive)
            {
                if (questEntity == _shownQuest && !_hideSequence.IsPlaying())
                {
                    ShowProgress();
                }
            }
            else
            {
                queueableViewsController.AddToQueue(this);
            }
        }

        public void ShowProgress()
        {
            // Queue.Dequeue throws on an empty queue, so a quest must be queued whenever nothing
            // is shown.
            if (_shownQuest == null)
            {
                _shownQuest = _questProgressesToShow.Dequeue();
            }
            UpdateQuestInfo(_shownQuest);

            // A pending timer means the panel is already visible: only the timer restarts and the
            // fade-in is not replayed.
            if (_waitingCoroutine != null)
            {
                StartWaitingCoroutine();
            }
            else
            {
                ShowSequence();
            }
      
            CheckCompletion(_shownQuest);
        }

        private bool IsProgressIntervalValid(MetaEntity questEntity, Quest quest)
        {
            // Interval 0 reports every change; otherwise progress must be a whole multiple of the
            // interval.
            return quest.notifyProgressInterval == 0 || questEntity.progress.value%quest.notifyProgressInterval == 0;
        }

        private void ShowNextProgress()
        {
            if (_questProgressesToShow.Count == 0)
            {
                // With nothing left the view is released; the hide sequence has already faded the
                // panel out.
                _shownQuest = null;
                DeactivateView();
                return;
            }
            ShowProgress();
        }

        private void ShowSequence()
        {
            _showSequence.Restart();
            StartWaitingCoroutine();
        }

        private void CheckCompletion(MetaEntity questEntity)
        {
            if (IsQuestCompleted(questEntity))
            {
                ShowCompleteSequence();
            }
        }

        private void ShowCompleteSequence()
        {
            _showIndicatorSequence.Restart();
            _panelBounceSequence.Restart();
        }

        private void UpdateQuestInfo(MetaEntity questEntity)
        {
            descriptionLabel.SetText(questEntity.questAsset.asset.GetDescription(questEntity.questTier.value, 
                questEntity.questGoal.value, questEntity.questParameters.parameters));
            // The cast makes the division floating point: progress 3 of goal 10 gives 0.3 rather
            // than integer 0.
            progressFillImage.fillAmount = (float) questEntity.progress.value/questEntity.questGoal.value;
            SetProgressText(questEntity);
        }

        private void SetProgressText(MetaEntity questEntity)
        {
            progressText.SetText("{0}/{1}", questEntity.progress.value, questEntity.questGoal.value);
        }

        private static bool IsQuestCompleted(MetaEntity questEntity)
        {
            // Progress above the goal also counts as completed.
            return questEntity.progress.value >= questEntity.questGoal.value;
        }

        public void StateChanged(GameState prev, GameState current)
        {
            // Reacts only when leaving gameplay, so quests queued during the run are not carried
            // over.
            if (prev != GameState.Gameplay)
            {
                return;
            }
            Cleanup();
            ClearQueue();
        }

        private void Cleanup()
        {
            // Resets the bounce and the completion indicator so the next quest does not start with
            // the completed look.
            _panelBounceSequence.Rewind();
            _showIndicatorSequence.Rewind();
            _shownQuest = null;
        }

        private void ClearQueue()
        {
            _questProgressesToShow.Clear();
        }

        /// <summary>
        /// Runs when the view queue gives this panel its turn.
        /// </summary>
        protected override void OnViewActivated()
        {
            ShowProgress();
        }
    }
}
