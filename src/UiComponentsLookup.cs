/// <summary>
/// Component indices for the Ui context; the names and types arrays follow the same order as the
/// constants.
/// </summary>
public static class UiComponentsLookup {

    public const int ShopTargetPanel = 0;
    public const int ShopTargetPanelListener = 1;

    public const int TotalComponents = 2;

    public static readonly string[] componentNames = {
        "ShopTargetPanel",
        "ShopTargetPanelListener"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(ShopTargetPanelComponent),
        typeof(ShopTargetPanelListenerComponent)
    };
}
