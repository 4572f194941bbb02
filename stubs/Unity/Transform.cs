// Stand-in for Unity's Transform (UnityEngine): parent, children and local position/scale (world position ignores rotation and scale).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> children = new List<Transform>();

        [field: SerializeField] public Vector3 localPosition { get; set; }

        [field: SerializeField] public Vector3 localScale { get; set; } = Vector3.one;

        public Vector3 position
        {
            get => m_parent is null ? localPosition : m_parent.position + localPosition;
            set => localPosition = m_parent is null ? value : value - m_parent.position;
        }

        public Transform parent { get => m_parent; set => SetParent(value); }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public int GetSiblingIndex() => m_parent is null ? 0 : m_parent.children.IndexOf(this);

        public void SetAsLastSibling()
        {
            if (m_parent is null) return;
            m_parent.children.Remove(this);
            m_parent.children.Add(this);
        }

        public void SetParent(Transform parent) => SetParent(parent, true);

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            bool wasActive = gameObject.activeInHierarchy;
            var world = position;
            m_parent?.children.Remove(this);
            m_parent = parent;
            parent?.children.Add(this);
            if (worldPositionStays) position = world;
            if (wasActive != gameObject.activeInHierarchy) Lifecycle.Refresh(gameObject);
        }

        // Hands parent, children and values over to a replacing transform (a RectTransform added to the GameObject).
        internal void MoveTo(Transform other)
        {
            other.localPosition = localPosition;
            other.localScale = localScale;
            other.m_parent = m_parent;
            if (!(m_parent is null)) m_parent.children[m_parent.children.IndexOf(this)] = other;
            foreach (var child in children) child.m_parent = other;
            other.children.AddRange(children);
            destroyed = true;
        }
    }
}
