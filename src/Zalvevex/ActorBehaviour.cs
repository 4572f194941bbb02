/*
 * MonoBehaviour that fulfils IActor by returning the GameObject it is attached to.
 */
using UnityEngine;

namespace Zalvevex {
    public class ActorBehaviour : MonoBehaviour, IActor {
        public GameObject GetGameObject() {
            return gameObject;
        }
    }
}
