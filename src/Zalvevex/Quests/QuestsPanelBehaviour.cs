/*
 * Keeps one pooled list element per active quest inside a window, ordered by claim time when
 * built, plus an optional next-quest element placed last. Awake builds the list from the meta
 * group of quest entities not flagged for destruction and registers as a quest listener;
 * afterwards OnQuestChanged adds, refreshes or removes single elements. Each opening of the parent
 * window plays a staggered animation over the elements. OnDestroy undoes both registrations made
 * in Awake.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;
using Zenject;
using Zalvevex.Common;
using Zalvevex.Common.GUI;

namespace Zalvevex.Quests
{
    public class QuestsPanelBehaviour : MonoBehaviour, IQuestListener
    {
        public GameObject questPanelPrefab;
        public float tweenDelay;
        public Transform questsContainer;
        /// <summary>
        /// When false, no next-quest child is looked up and the next-quest element is never
        /// touched.
        /// </summary>
        public bool showNextQuestLabel = true;

        [Inject] private Contexts _contexts;
        [Inject] private FirstRunService _firstRunService;
        [Inject] private ObjectPoolService _objectPoolService;
        [Inject] private QuestsConfig _questsConfig;

        private IGroup<MetaEntity> _questsGroup;
        private List<QuestListElementBase> _questPanels = new List<QuestListElementBase>();
        private NextQuestPanelBehaviour _nextQuestPanel;
        private GameObject _nextQuestPanelGO;
        private MetaEntity _questListenerEntity;
        private Window _parentWindow;

        private void Awake()
        {
            // Quests flagged for destruction are left out, so counts taken from this group drop as
            // soon as the flag is set.
            _questsGroup = _contexts.meta.GetGroup(MetaMatcher.AllOf(MetaMatcher.Quest)
                .NoneOf(MetaMatcher.Destroy));

            if (showNextQuestLabel)
            {
                // The true argument finds the child even while it is inactive, which it is
                // whenever the quest limit is reached.
                _nextQuestPanel = GetComponentInChildren<NextQuestPanelBehaviour>(true);
                _nextQuestPanelGO = _nextQuestPanel.gameObject;
            }

            Init();
            _questListenerEntity = _contexts.meta.CreateEntity();
            _questListenerEntity.AddQuestListener(this);
            _parentWindow = GetComponentInParent<Window>();
            _parentWindow.Opened.Add(Animate);
        }

        private void OnDestroy()
        {
            _questListenerEntity.flagDestroy = true;
            _parentWindow.Opened.Remove(Animate);
        }

        private void Init()
        {
            // Spawning and removing run before the refresh so the panel list has exactly one entry
            // per entity when RefreshQuestPanels indexes it.
            MetaEntity[] questEntities = GetSortedQuestEntities();
            SpawnMissingPanels(questEntities.Length);
            RemoveUnusedPanels(questEntities.Length);
            RefreshQuestPanels(questEntities);
            RefreshNextQuestPanel(questEntities.Length);
        }

        public void Animate()
        {
            float delay = 0.0f;
            for (int i = 0; i < _questPanels.Count; i++)
            {
                _questPanels[i].Animate(delay);
                // Each element starts tweenDelay later: with tweenDelay 0.1 and three quests the
                // delays are 0, 0.1 and 0.2, and the next-quest element gets 0.3.
                delay += tweenDelay;
            }

            // The next-quest element animates only outside the first run and while fewer elements
            // than maxActiveQuests are listed.
            if (showNextQuestLabel && !_firstRunService.IsFirstRun && 
                _questPanels.Count < _questsConfig.maxActiveQuests)
            {
                _nextQuestPanel.Animate(delay);
            }
        }

        private MetaEntity[] GetSortedQuestEntities()
        {
            // Oldest claimed quest comes first.
            return _questsGroup.GetEntities().OrderBy(entity => entity.claimedTime.value).ToArray();
        }

        public void OnQuestChanged(MetaEntity questEntity)
        {
            // Panels match by entity reference. An unknown entity that still has its quest gets a
            // new panel at the end, not at its claim-time position.
            QuestListElementBase questPanel = _questPanels.Find(panel => panel.QuestEntity == questEntity);
            if (questPanel != null)
            {
                if (questEntity.hasQuest)
                {
                    questPanel.Refresh(questEntity);
                }
                else
                {
                    RemoveQuestPanel(questPanel);
                }
            }
            else if (questEntity.hasQuest)
            {
                QuestListElementBase spawnedQuestPanel = SpawnQuestPanel();
                spawnedQuestPanel.Refresh(questEntity);
            }

            RefreshNextQuestPanel(_questsGroup.GetEntities().Length);
        }

        private void RefreshNextQuestPanel(int questEntitiesLength)
        {
            if (!showNextQuestLabel)
            {
                return;
            }
            // With maxActiveQuests 3 and two quests the element is shown and moved after its
            // siblings; with three quests it is hidden.
            if (questEntitiesLength < _questsConfig.maxActiveQuests)
            {
                _nextQuestPanelGO.SetActive(true);
                _nextQuestPanelGO.transform.SetAsLastSibling();
            }
            else
            {
                _nextQuestPanelGO.SetActive(false);
            }
        }

        private void RefreshQuestPanels(MetaEntity[] questEntities)
        {
            for (int i = 0; i < questEntities.Length; i++)
            {
                _questPanels[i].Refresh(questEntities[i]);
            }
        }

        private void RemoveUnusedPanels(int questsCount)
        {
            while (questsCount < _questPanels.Count)
            {
                // Surplus elements are taken from the end of the list.
                RemoveQuestPanel(_questPanels.Last());
            }
        }

        private void SpawnMissingPanels(int questsCount)
        {
            while (questsCount > _questPanels.Count)
            {
                SpawnQuestPanel();
            }
        }

        private QuestListElementBase SpawnQuestPanel()
        {
            var newPanel = _objectPoolService.Create(questPanelPrefab);
            var newPanelBehaviour = newPanel.GetComponent<QuestListElementBase>();
            _questPanels.Add(newPanelBehaviour);
            newPanel.transform.SetParent(questsContainer);
            // Rebuilding the position from x and y sets local z to 0 after reparenting; scale is
            // reset to 1 for the same reason.
            newPanel.transform.localPosition = new Vector3(newPanel.transform.localPosition.x, 
                newPanel.transform.localPosition.y);
            newPanel.transform.localScale = Vector3.one;
            newPanel.transform.SetAsLastSibling();
            return newPanelBehaviour;
        }

        private void RemoveQuestPanel(QuestListElementBase panel)
        {
            // The element leaves the list and goes back through the pool service.
            _questPanels.Remove(panel);
            _objectPoolService.Destroy(panel.gameObject);
        }

        public void RefreshAdViews()
        {
            foreach (var questPanel in _questPanels)
            {
                questPanel.RefreshAdView();
            }
        }
    }
}
