/// <summary>
/// Holds the listeners that ShopTargetPanelEventSystem calls when a panel is added.
/// </summary>
[Ui]
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class ShopTargetPanelListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IShopTargetPanelListener> value;
}
