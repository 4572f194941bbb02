using Zalvevex.Combat;

namespace Zalvevex.Player {
    /// <summary>
    /// Told when the player is killed.
    /// </summary>
    public interface IPlayerKilledListener {
        void OnPlayerKilled(DamageType damageType);
    }
}
