/*
 * Declares one callback that receives a UI entity together with a GameObject.
 */
using UnityEngine;

public interface IShopTargetPanelListener {
    void OnShopTargetPanel(UiEntity entity, GameObject go);
}
