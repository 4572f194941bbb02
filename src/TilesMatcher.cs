/// <summary>
/// One cached matcher per Tiles component that is grouped or collected on, and the AllOf/AnyOf
/// helpers. Each matcher carries the component names so that it prints readably.
/// </summary>
public sealed partial class TilesMatcher {

    static Entitas.IMatcher<TilesEntity> Create(int index) {
        var matcher = (Entitas.Matcher<TilesEntity>)Entitas.Matcher<TilesEntity>.AllOf(index);
        matcher.componentNames = TilesComponentsLookup.componentNames;
        return matcher;
    }

    public static Entitas.IAllOfMatcher<TilesEntity> AllOf(params Entitas.IMatcher<TilesEntity>[] matchers) {
        return Entitas.Matcher<TilesEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<TilesEntity> AnyOf(params Entitas.IMatcher<TilesEntity>[] matchers) {
        return Entitas.Matcher<TilesEntity>.AnyOf(matchers);
    }

    static Entitas.IMatcher<TilesEntity> _matcherTileType;
    public static Entitas.IMatcher<TilesEntity> TileType { get { return _matcherTileType ?? (_matcherTileType = Create(TilesComponentsLookup.TileType)); } }
}
