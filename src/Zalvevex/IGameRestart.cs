/*
 * Interface with a single parameterless OnGameRestart callback method.
 */
namespace Zalvevex
{
    public interface IGameRestart
    {
        void OnGameRestart();
    }
}
