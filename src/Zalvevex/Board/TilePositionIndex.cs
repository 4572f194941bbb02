/*
 * Finds the tile entity at a world position by scanning all typed tiles linearly, matching on
 * rounded x and z and ignoring y.
 */
using System;
using Entitas;
using UnityEngine;

namespace Zalvevex.Board {
    public class TilePositionIndex {
        private readonly IGroup<TilesEntity> _tiles;

        public TilePositionIndex(Contexts contexts) {
            _tiles = contexts.tiles.GetGroup(TilesMatcher.TileType);
        }

        public TilesEntity Get(Vector3 position) {
            foreach (var tile in _tiles) {
                // Math.Round on these floats rounds exact halves to even, so 2.5 gives 2 and 3.5
                // gives 4. The first match is returned, or null if there is none.
                if (tile.hasPosition && Math.Round(tile.position.value.x) == Math.Round(position.x)
                    && Math.Round(tile.position.value.z) == Math.Round(position.z)) {
                    return tile;
                }
            }
            return null;
        }
    }
}
