/*
 * Interface exposing one parameterless RestartNow call to its users.
 */
namespace Zalvevex
{
    public interface IGameRestartService
    {
        void RestartNow();
    }
}
