namespace Zalvevex.Combat {
    /// <summary>
    /// Told when an enemy is killed.
    /// </summary>
    public interface IEnemyKilledListener {
        void OnEnemyKilled(CoreEntity enemy, DamageType damageType);
    }
}
