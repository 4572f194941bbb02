/*
 * Answers biome questions from meta-context state: which biomes are unlocked, whether one may be
 * unlocked at the current meta level, and which biome is current, starting or last. Each unlocked
 * biome lives on its own meta entity with UnlockedBiome and is read through a live group. The
 * injected biome list supplies the order used by IsLastBiome and by the methods that walk every
 * biome.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Board {
    public class BiomeService {
        private readonly Contexts _contexts;
        [Inject]
        private readonly List<Biome> _biomes;
        
        private readonly IGroup<MetaEntity> _unlockedBiomesGroup;
        
        public BiomeService(Contexts contexts) {
            _contexts = contexts;

            _unlockedBiomesGroup = _contexts.meta.GetGroup(MetaMatcher.UnlockedBiome);
        }

        public void UnlockBiome(Biome current) {
            // Each call adds a new entity, so unlocking the same biome twice leaves two entities,
            // and IsUnlocked still returns true.
            _contexts.meta.CreateEntity().AddUnlockedBiome(current);
        }

        public bool CanUnlockBiome(Biome biome) {
            // The meta level is truncated by the int cast, so a level of 4.9 allows biomes with
            // playerLevel up to 4.
            return biome.playerLevel <= (int)_contexts.meta.metaLevel.value;
        }
        
        public bool IsCurrentBiomeUnlocked() {
            return IsUnlocked(_contexts.meta.currentBiome.value);
        }
        
        public bool IsUnlocked(Biome biome) {
            // Linear scan over the unlocked entities, comparing biomes by reference.
            foreach (var entity in _unlockedBiomesGroup) {
                if (entity.unlockedBiome.value == biome) {
                    return true;
                }
            }
            return false;
        }

        public bool IsLastBiome() {
            // Returns false when the current biome is not in the list, because IndexOf gives -1.
            // With an empty list it returns true, since -1 equals Count - 1.
            return _biomes.IndexOf(_contexts.meta.currentBiome.value) == _biomes.Count - 1;
        }

        public void ResetBiome() {
            Biome biome = _contexts.meta.startingBiome.value;

            // Current and previous both become the starting biome, with the start distance reset
            // to 0.
            _contexts.meta.ReplaceCurrentBiome(biome, 0);
            _contexts.meta.ReplacePreviousBiome(biome);
        }

        public bool IsAnyBiomeToUnlockLeft() {
            foreach (var it in _biomes)
                if (!IsUnlocked(it))
                    return true;
            return false;
        }
        
        public Biome GetTopUnlockedBiome() {
            Biome topBiome = null;
            foreach (var it in _biomes) {
                if (IsUnlocked(it)) {
                    // The highest playerLevel wins. On a tie the earlier biome in the list is kept
                    // because the comparison is strict, and the result is null when no biome is
                    // unlocked.
                    if (topBiome == null || topBiome.playerLevel < it.playerLevel) {
                        topBiome = it;
                    }
                }
            }
            return topBiome;
        }

        public bool IsAnyBiomeUnlocked() {
            foreach (var it in _biomes)
                if (IsUnlocked(it))
                    return true;
            return false;
        }

        public bool IsStartingBiome(Biome biome) {
            return _contexts.meta.startingBiome.value == biome;
        }
    }
}
