/// <summary>
/// Tiles entity members for the components the project uses: getter, has, Add, Replace and Remove
/// per component with fields, and an is/flag property per flag component (one shared instance each).
/// </summary>
public sealed partial class TilesEntity : Entitas.Entity {

    public Zalvevex.Board.BiomeComponent biome { get { return (Zalvevex.Board.BiomeComponent)GetComponent(TilesComponentsLookup.Biome); } }

    public void ReplaceBiome(Zalvevex.Board.Biome newValue) {
        var index = TilesComponentsLookup.Biome;
        var component = (Zalvevex.Board.BiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.BiomeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Board.TileTypeComponent tileType { get { return (Zalvevex.Board.TileTypeComponent)GetComponent(TilesComponentsLookup.TileType); } }
    public bool hasTileType { get { return HasComponent(TilesComponentsLookup.TileType); } }

    public void AddTileType(Zalvevex.Board.Tile newValue) {
        var index = TilesComponentsLookup.TileType;
        var component = (Zalvevex.Board.TileTypeComponent)CreateComponent(index, typeof(Zalvevex.Board.TileTypeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public Zalvevex.PositionComponent position { get { return (Zalvevex.PositionComponent)GetComponent(TilesComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(TilesComponentsLookup.Position); } }
}
