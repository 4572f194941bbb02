/*
 * Keeps one skin instance as a child of this object. SetSkin destroys any previous instance,
 * instantiates the new skin's prefab under this transform, activates it, and then raises
 * SkinChanged with the skin and the new object, only if a handler is subscribed.
 */
using System;
using UnityEngine;

namespace Zalvevex.Inventory.Skins {
    public class SkinBehaviour : MonoBehaviour {
        public event Action<PlayerSkin, GameObject> SkinChanged;

        private GameObject _skinObject;

        public void SetSkin(PlayerSkin skin) {
            if (_skinObject) {
                Destroy(_skinObject);
            }
            _skinObject = Instantiate(skin.prefab, transform);
            _skinObject.SetActive(true);
            if (SkinChanged != null) {
                SkinChanged(skin, _skinObject);
            }
        }
    }
}
