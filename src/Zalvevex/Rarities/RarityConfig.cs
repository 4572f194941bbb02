/*
 * Asset, creatable from the asset menu, holding a single weight value.
 */
using System;
using UnityEngine;
using Zenject;
using Random = UnityEngine.Random;

namespace Zalvevex.Rarities
{
    [CreateAssetMenu(menuName = "Rarities/RarityConfig")]
    public class RarityConfig : ScriptableObject
    {
        public float weight;
    }
}
