/// <summary>
/// One cached matcher per Ui component that is grouped or collected on, and the AllOf/AnyOf
/// helpers. Each matcher carries the component names so that it prints readably.
/// </summary>
public sealed partial class UiMatcher {

    static Entitas.IMatcher<UiEntity> Create(int index) {
        var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(index);
        matcher.componentNames = UiComponentsLookup.componentNames;
        return matcher;
    }

    public static Entitas.IAllOfMatcher<UiEntity> AllOf(params Entitas.IMatcher<UiEntity>[] matchers) {
        return Entitas.Matcher<UiEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<UiEntity> AnyOf(params Entitas.IMatcher<UiEntity>[] matchers) {
        return Entitas.Matcher<UiEntity>.AnyOf(matchers);
    }

    static Entitas.IMatcher<UiEntity> _matcherShopTargetPanel;
    public static Entitas.IMatcher<UiEntity> ShopTargetPanel { get { return _matcherShopTargetPanel ?? (_matcherShopTargetPanel = Create(UiComponentsLookup.ShopTargetPanel)); } }

    static Entitas.IMatcher<UiEntity> _matcherShopTargetPanelListener;
    public static Entitas.IMatcher<UiEntity> ShopTargetPanelListener { get { return _matcherShopTargetPanelListener ?? (_matcherShopTargetPanelListener = Create(UiComponentsLookup.ShopTargetPanelListener)); } }
}
