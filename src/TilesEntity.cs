/// <summary>
/// Tiles entity members for the components the project uses: getter, has, Add, Replace and Remove
/// per component with fields, and an is/flag property per flag component (one shared instance each).
/// </summary>
public sealed partial class TilesEntity : Entitas.Entity {

    public void ReplaceBiome(Zalvevex.Board.Biome newValue) {
        var index = TilesComponentsLookup.Biome;
        var component = (Zalvevex.Board.BiomeComponent)CreateComponent(index, typeof(Zalvevex.Board.BiomeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Zalvevex.Board.TileTypeComponent tileType { get { return (Zalvevex.Board.TileTypeComponent)GetComponent(TilesComponentsLookup.TileType); } }
    public bool hasTileType { get { return HasComponent(TilesComponentsLookup.TileType); } }

    public Zalvevex.PositionComponent position { get { return (Zalvevex.PositionComponent)GetComponent(TilesComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(TilesComponentsLookup.Position); } }
}
