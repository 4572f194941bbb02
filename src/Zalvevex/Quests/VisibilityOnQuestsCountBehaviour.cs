/*
 * Shows or hides its own GameObject depending on whether any quest entities exist, checked on each
 * opening of the parent window and on each quest change reported through its listener entity.
 * ShowWhenQuestsAvailable picks which case makes it visible.
 */
using Entitas;
using Zalvevex.Common.GUI;
using UnityEngine;
using Zenject;

namespace Zalvevex.Quests
{
    public class VisibilityOnQuestsCountBehaviour : MonoBehaviour, IQuestListener
    {
        public bool ShowWhenQuestsAvailable;
        [Inject] private readonly Contexts _contexts;
        private IGroup<MetaEntity> _questsGroup;
        private GameObject _gameObjectCache;
        private Window _mainMenuWindow;
        private MetaEntity _listenerEntity;

        private void Awake()
        {
            _listenerEntity = _contexts.meta.CreateEntity();
            _listenerEntity.AddQuestListener(this);
            _questsGroup = _contexts.meta.GetGroup(MetaMatcher.AllOf(MetaMatcher.Quest)
                .NoneOf(MetaMatcher.Destroy));
            _mainMenuWindow = GetComponentInParent<Window>();
            _mainMenuWindow.Opened.Add(OnMainMenuOpened);
            _gameObjectCache = gameObject;
        }

        private void OnDestroy()
        {
            _listenerEntity.flagDestroy = true;
            _mainMenuWindow.Opened.Remove(OnMainMenuOpened);
        }

        private void OnMainMenuOpened()
        {
            SetActive();
        }

        private void SetActive()
        {
            // True with two quests gives active; false with no quests gives active; false with two
            // quests hides it.
            _gameObjectCache.SetActive(ShowWhenQuestsAvailable == (_questsGroup.count > 0));
        }

        public void OnQuestChanged(MetaEntity questEntity)
        {
            SetActive();
        }
    }
}
