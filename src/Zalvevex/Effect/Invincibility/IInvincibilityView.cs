namespace Zalvevex.Effect.Invincibility {
    /// <summary>
    /// The view showing invincibility.
    /// </summary>
    public interface IInvincibilityView {
    }
}
