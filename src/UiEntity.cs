using System.Collections.Generic;
using UnityEngine;

public sealed partial class UiEntity : Entitas.Entity {

    public ShopTargetPanelComponent shopTargetPanel { get { return (ShopTargetPanelComponent)GetComponent(UiComponentsLookup.ShopTargetPanel); } }
    public bool hasShopTargetPanel { get { return HasComponent(UiComponentsLookup.ShopTargetPanel); } }

    public void AddShopTargetPanel(GameObject newGo) {
        AddComponent(UiComponentsLookup.ShopTargetPanel, new ShopTargetPanelComponent { go = newGo });
    }

    public void RemoveShopTargetPanel() {
        RemoveComponent(UiComponentsLookup.ShopTargetPanel);
    }

    public ShopTargetPanelListenerComponent shopTargetPanelListener { get { return (ShopTargetPanelListenerComponent)GetComponent(UiComponentsLookup.ShopTargetPanelListener); } }

    public void AddShopTargetPanelListener(List<IShopTargetPanelListener> newValue) {
        AddComponent(UiComponentsLookup.ShopTargetPanelListener, new ShopTargetPanelListenerComponent { value = newValue });
    }
}
