namespace Zalvevex {
    /// <summary>
    /// Where the game is: the main menu or a round being played.
    /// </summary>
    public enum GameState {
        MainMenu,
        Gameplay
    }
}
