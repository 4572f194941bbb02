namespace Zalvevex.Revive {
    /// <summary>
    /// Told when the board is rebuilt.
    /// </summary>
    public interface IRebuildBoardListener {
        void OnRebuildBoard();
    }
}
