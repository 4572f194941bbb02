/*
 * ScriptableObject asset, created from the Tiles/Biome menu, that holds one biome's settings:
 * unlock level, spawn tuning and its tile, enemy, tileset, pickup and NPC lists. Saving and
 * analytics identify biomes by the asset name, not by biomeName.
 */
using System.Collections.Generic;
using Zalvevex.Combat;
using Zalvevex.Effect.Pickup;
using Zalvevex.NPC;
using UnityEngine;

namespace Zalvevex.Board {
   [CreateAssetMenu(menuName = "Tiles/Biome")]
   public class Biome : ScriptableObject {
      public string biomeName;
      public int playerLevel;
      public int minDistanceInBiome;
      public float enemySpawnChance;
      public int minDefeatableEnemies;
      public List<Tile> tiles;
      public List<Enemy> enemies;
      public List<Tileset> tilesets;
      public List<Pickup> pickups;
      public List<PickupDroppingNPC> pickupDroppingNPCs;
      public BiomeSounds Sounds;
   }
}
