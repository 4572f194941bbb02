/*
 * Shows a shield aura while the player has at least one extra life, and hides it with an explosion
 * when the count falls to zero. Init registers this object as an extra-lives listener on a new
 * core entity, and Awake hides the aura before any count arrives.
 */
using Entitas;
using Zalvevex.Effect.ExtraLifes;
using Zalvevex.Inventory.Skins;
using UnityEngine;
using Zenject;

public class PlayerShieldAuraBehaviour : MonoBehaviour, IExtraLifesChangeListener {
    public GameObject aura;
    public ParticleSystem auraExplosion;

    private int _count = 0;

    [Inject]
    void Init(Contexts contexts) {
        contexts.core.CreateEntity().AddExtraLifesChangeListener(this);
    }

    private void Awake() {
        aura.SetActive(false);
    }

    public void OnExtraLifesChanged(int newCount) {
        if (newCount == _count) {
            return;
        }

        // Only crossing zero matters: going from 0 to 2 shows the aura, 2 to 0 hides it and
        // explodes, and 2 to 1 changes nothing.
        if ((newCount > 0) != (_count > 0)) {
            if (newCount > 0) {
                SetAuraActive(true);
            } else {
                SetAuraActive(false);
                auraExplosion.Play();
            }
        }

        _count = newCount;
    }

    private void SetAuraActive(bool isActive) {
        aura.SetActive(isActive);
    }
}
