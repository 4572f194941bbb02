/*
 * Callback receiving the player's new speed modifier float value.
 */
namespace Zalvevex.Player {
    public interface IPlayerSpeedModifierListener {
        void OnPlayerSpeedModifierChanged(float val);
    }
}
