namespace Zalvevex.Board {
    /// <summary>
    /// Told when a biome is unlocked.
    /// </summary>
    public interface IUnlockedBiomeListener {
        void OnBiomeUnlocked(Biome biome);
    }
}
