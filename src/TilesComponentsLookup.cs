/// <summary>
/// Fixed component indices for the Tiles context. The names and types arrays list the same
/// components in index order, so entry i matches constant i.
/// </summary>
public static class TilesComponentsLookup {

    public const int Biome = 0;
    public const int TileType = 1;
    public const int Position = 2;

    public const int TotalComponents = 3;

    public static readonly string[] componentNames = {
        "Biome",
        "TileType",
        "Position"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(Zalvevex.Board.BiomeComponent),
        typeof(Zalvevex.Board.TileTypeComponent),
        typeof(Zalvevex.PositionComponent)
    };
}
