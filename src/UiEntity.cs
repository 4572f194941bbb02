/*
 * Typed accessors on Ui entities for the shop target panel GameObject and its listener list,
 * addressed by UiComponentsLookup indices.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed partial class UiEntity : Entitas.Entity {

    public ShopTargetPanelComponent shopTargetPanel => (ShopTargetPanelComponent)GetComponent(UiComponentsLookup.ShopTargetPanel);
    public bool hasShopTargetPanel => HasComponent(UiComponentsLookup.ShopTargetPanel);

    /// <summary>
    /// Throws if the entity already has a panel; remove the existing one first to swap it.
    /// </summary>
    public void AddShopTargetPanel(GameObject newGo) {
        AddComponent(UiComponentsLookup.ShopTargetPanel, new ShopTargetPanelComponent { go = newGo });
    }

    public void RemoveShopTargetPanel() {
        RemoveComponent(UiComponentsLookup.ShopTargetPanel);
    }

    public ShopTargetPanelListenerComponent shopTargetPanelListener => (ShopTargetPanelListenerComponent)GetComponent(UiComponentsLookup.ShopTargetPanelListener);

    /// <summary>
    /// The listener list is stored by reference, so adding listeners to it later changes what the
    /// component holds without any replace event.
    /// </summary>
    public void AddShopTargetPanelListener(List<IShopTargetPanelListener> newValue) {
        AddComponent(UiComponentsLookup.ShopTargetPanelListener, new ShopTargetPanelListenerComponent { value = newValue });
    }
}
