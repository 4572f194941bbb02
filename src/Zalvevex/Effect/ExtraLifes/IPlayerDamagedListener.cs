namespace Zalvevex.Effect.ExtraLifes {
    /// <summary>
    /// Told when the player takes damage.
    /// </summary>
    public interface IPlayerDamagedListener {
        void OnPlayerDamaged();
    }
}
