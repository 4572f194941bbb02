/// <summary>
/// Runs ShopTargetPanelEventSystem as the only system in this feature.
/// </summary>
public sealed class UiEventSystems : Feature {
    public UiEventSystems(Contexts contexts) {
        Add(new ShopTargetPanelEventSystem(contexts));
    }
}
