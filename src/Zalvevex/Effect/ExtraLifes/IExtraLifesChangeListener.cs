/*
 * Callback interface receiving the player's new extra-lives count.
 */
namespace Zalvevex.Effect.ExtraLifes {
    public interface IExtraLifesChangeListener {
        void OnExtraLifesChanged(int newCount);
    }
}
