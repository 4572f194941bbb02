using System;
using UnityEngine;

namespace Zalvevex.Inventory.Skins {
    /// <summary>
    /// Sits on the player. Setting a skin replaces the skin object under the player with a new
    /// instance of the skin's prefab.
    /// </summary>
    public class SkinBehaviour : MonoBehaviour {
        public event Action<PlayerSkin, GameObject> SkinChanged;

        private GameObject _skinObject;

        public void SetSkin(PlayerSkin skin) {
            if (_skinObject) {
                Destroy(_skinObject);
            }
            _skinObject = Instantiate(skin.prefab, transform);
            if (SkinChanged != null) {
                SkinChanged(skin, _skinObject);
            }
        }
    }
}
