/*
 * Empty interface used as the type held by InvincibilityViewComponent.
 */
namespace Zalvevex.Effect.Invincibility {
    public interface IInvincibilityView {
    }
}
