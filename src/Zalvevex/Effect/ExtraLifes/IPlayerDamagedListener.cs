/*
 * Callback interface with one parameterless player-damaged notification.
 */
namespace Zalvevex.Effect.ExtraLifes {
    public interface IPlayerDamagedListener {
        void OnPlayerDamaged();
    }
}
