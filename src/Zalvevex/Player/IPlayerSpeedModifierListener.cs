namespace Zalvevex.Player {
    /// <summary>
    /// Told when the player's speed modifier changes.
    /// </summary>
    public interface IPlayerSpeedModifierListener {
        void OnPlayerSpeedModifierChanged(float val);
    }
}
