/*
 * Cached matcher for tile entities that have a TileType component, built on first use.
 */
using Entitas;

public sealed partial class TilesMatcher {

    static IMatcher<TilesEntity> _matcherTileType;
    public static IMatcher<TilesEntity> TileType => _matcherTileType ??= Matcher<TilesEntity>.AllOf(TilesComponentsLookup.TileType);
}
