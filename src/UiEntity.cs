/// <summary>
/// Ui entity members for the components the project uses: getter, has, Add, Replace and Remove
/// per component with fields, and an is/flag property per flag component (one shared instance each).
/// </summary>
public sealed partial class UiEntity : Entitas.Entity {

    public ShopTargetPanelComponent shopTargetPanel { get { return (ShopTargetPanelComponent)GetComponent(UiComponentsLookup.ShopTargetPanel); } }
    public bool hasShopTargetPanel { get { return HasComponent(UiComponentsLookup.ShopTargetPanel); } }

    public ShopTargetPanelListenerComponent shopTargetPanelListener { get { return (ShopTargetPanelListenerComponent)GetComponent(UiComponentsLookup.ShopTargetPanelListener); } }
}
