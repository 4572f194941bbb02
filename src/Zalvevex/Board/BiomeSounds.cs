/*
 * Empty ScriptableObject type created from the Tiles/Biome Sounds menu.
 */
using UnityEngine;

namespace Zalvevex.Board {
    [CreateAssetMenu(menuName = "Tiles/Biome Sounds")]
    public class BiomeSounds : ScriptableObject {
    }
}
