namespace Zalvevex.Board {
    /// <summary>
    /// Told when a bonfire unlocks a new biome.
    /// </summary>
    public interface INewUnlockedBiomeListener {
        void OnNewBiomeUnlocked(Biome biome);
    }
}
