using UnityEngine;

/// <summary>
/// Told when a shop target panel is added.
/// </summary>
public interface IShopTargetPanelListener {
    void OnShopTargetPanel(UiEntity entity, GameObject go);
}
