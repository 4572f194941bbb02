/*
 * Typed accessors for tile entities over the Tiles lookup indices. Here biome can only be
 * replaced, tile type only added, and position added or replaced.
 */
using UnityEngine;
using Zalvevex;
using Zalvevex.Board;

public sealed partial class TilesEntity : Entitas.Entity {

    /// <summary>
    /// Reading biome before ReplaceBiome has run on this entity fails, since Entitas GetComponent
    /// throws for a missing component.
    /// </summary>
    public BiomeComponent biome => (BiomeComponent)GetComponent(TilesComponentsLookup.Biome);

    public void ReplaceBiome(Biome newValue) {
        ReplaceComponent(TilesComponentsLookup.Biome, new BiomeComponent { value = newValue });
    }

    public TileTypeComponent tileType => (TileTypeComponent)GetComponent(TilesComponentsLookup.TileType);
    public bool hasTileType => HasComponent(TilesComponentsLookup.TileType);

    /// <summary>
    /// Throws if the tile already has a type. This add is what TilesMatcher.TileType groups and
    /// collectors react to.
    /// </summary>
    public void AddTileType(Tile newValue) {
        AddComponent(TilesComponentsLookup.TileType, new TileTypeComponent { value = newValue });
    }

    public PositionComponent position => (PositionComponent)GetComponent(TilesComponentsLookup.Position);
    public bool hasPosition => HasComponent(TilesComponentsLookup.Position);

    public void AddPosition(Vector3 newValue) {
        AddComponent(TilesComponentsLookup.Position, new PositionComponent { value = newValue });
    }

    public void ReplacePosition(Vector3 newValue) {
        ReplaceComponent(TilesComponentsLookup.Position, new PositionComponent { value = newValue });
    }
}
