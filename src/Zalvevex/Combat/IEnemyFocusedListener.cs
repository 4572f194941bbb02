namespace Zalvevex.Combat {
    /// <summary>
    /// Told when an enemy focuses the player.
    /// </summary>
    public interface IEnemyFocusedListener {
        void EnemyFocused();
    }
}
