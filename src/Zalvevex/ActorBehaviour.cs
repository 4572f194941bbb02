using UnityEngine;

namespace Zalvevex {
    /// <summary>
    /// An actor whose game object is the one it sits on.
    /// </summary>
    public class ActorBehaviour : MonoBehaviour, IActor {
        public GameObject GetGameObject() {
            return gameObject;
        }
    }
}
