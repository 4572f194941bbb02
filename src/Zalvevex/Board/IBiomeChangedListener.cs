namespace Zalvevex.Board {
    /// <summary>
    /// Told when the current biome changes.
    /// </summary>
    public interface IBiomeChangedListener {
        void OnBiomeChanged(Biome biome);
    }
}
