using Entitas;

public sealed partial class TilesMatcher {

    static IMatcher<TilesEntity> Create(int index) {
        var matcher = (Matcher<TilesEntity>)Matcher<TilesEntity>.AllOf(index);
        matcher.componentNames = TilesComponentsLookup.componentNames;
        return matcher;
    }

    public static IAllOfMatcher<TilesEntity> AllOf(params IMatcher<TilesEntity>[] matchers) {
        return Matcher<TilesEntity>.AllOf(matchers);
    }

    public static IAnyOfMatcher<TilesEntity> AnyOf(params IMatcher<TilesEntity>[] matchers) {
        return Matcher<TilesEntity>.AnyOf(matchers);
    }

    static IMatcher<TilesEntity> _matcherTileType;
    public static IMatcher<TilesEntity> TileType => _matcherTileType ??= Create(TilesComponentsLookup.TileType);
}
