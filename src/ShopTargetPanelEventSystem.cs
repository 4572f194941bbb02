/*
 * Sends every newly added ShopTargetPanel on a UI entity to each IShopTargetPanelListener held by
 * any entity with ShopTargetPanelListener, passing the entity and the panel's go.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopTargetPanelEventSystem : ReactiveSystem<UiEntity> {
    readonly IGroup<UiEntity> _listeners;

    public ShopTargetPanelEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.ShopTargetPanelListener);
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.ShopTargetPanel.Added());
    }

    /// <summary>
    /// Rechecks the component at execute time, since it may have been removed after the collector
    /// recorded the entity.
    /// </summary>
    protected override bool Filter(UiEntity entity) {
        return entity.hasShopTargetPanel;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.shopTargetPanel;
            foreach (var listenerEntity in _listeners) {
                // Every listener entity sees every changed entity, and listeners are called in
                // list order.
                foreach (var listener in listenerEntity.shopTargetPanelListener.value) {
                    listener.OnShopTargetPanel(e, component.go);
                }
            }
        }
    }
}
