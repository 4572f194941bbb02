/*
 * Lazily cached matchers that select Ui entities having the shop target panel or its listener
 * component; each is built once, on first access.
 */
using Entitas;

public sealed partial class UiMatcher {

    static IMatcher<UiEntity> _matcherShopTargetPanel;
    public static IMatcher<UiEntity> ShopTargetPanel => _matcherShopTargetPanel ??= Matcher<UiEntity>.AllOf(UiComponentsLookup.ShopTargetPanel);
    static IMatcher<UiEntity> _matcherShopTargetPanelListener;
    public static IMatcher<UiEntity> ShopTargetPanelListener => _matcherShopTargetPanelListener ??= Matcher<UiEntity>.AllOf(UiComponentsLookup.ShopTargetPanelListener);
}
