namespace Zalvevex.Effect.ExtraLifes {
    /// <summary>
    /// Told when the player's extra lives change.
    /// </summary>
    public interface IExtraLifesChangeListener {
        void OnExtraLifesChanged(int newCount);
    }
}
