namespace Zalvevex
{
    /// <summary>
    /// Implemented by components that GameRestartService finds on game objects and restarts.
    /// </summary>
    public interface IGameRestart
    {
        void OnGameRestart();
    }
}
