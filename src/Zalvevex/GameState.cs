/*
 * Two values the game state can take, main menu or gameplay.
 */
namespace Zalvevex {
    public enum GameState {
        MainMenu,
        Gameplay
    }
}
