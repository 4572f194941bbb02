using Entitas;

public sealed partial class UiMatcher {

    static IMatcher<UiEntity> Create(int index) {
        var matcher = (Matcher<UiEntity>)Matcher<UiEntity>.AllOf(index);
        matcher.componentNames = UiComponentsLookup.componentNames;
        return matcher;
    }

    public static IAllOfMatcher<UiEntity> AllOf(params IMatcher<UiEntity>[] matchers) {
        return Matcher<UiEntity>.AllOf(matchers);
    }

    public static IAnyOfMatcher<UiEntity> AnyOf(params IMatcher<UiEntity>[] matchers) {
        return Matcher<UiEntity>.AnyOf(matchers);
    }

    static IMatcher<UiEntity> _matcherShopTargetPanel;
    public static IMatcher<UiEntity> ShopTargetPanel => _matcherShopTargetPanel ??= Create(UiComponentsLookup.ShopTargetPanel);
    static IMatcher<UiEntity> _matcherShopTargetPanelListener;
    public static IMatcher<UiEntity> ShopTargetPanelListener => _matcherShopTargetPanelListener ??= Create(UiComponentsLookup.ShopTargetPanelListener);
}
