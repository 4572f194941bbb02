namespace Zalvevex.Player {
    /// <summary>
    /// Told when the player reaches another tile.
    /// </summary>
    public interface IPlayerTileCoordsListener {
        void OnPlayerTileCoordsChanged(int x, int y);
    }
}
