namespace Zalvevex {
    /// <summary>
    /// Told when the game state changes.
    /// </summary>
    public interface IGameStateListener {
        void StateChanged(GameState prev, GameState current);
    }
}
