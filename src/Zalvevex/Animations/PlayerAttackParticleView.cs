/*
 * Plays the assigned attack particle system on request, and does nothing when none is assigned.
 */
using UnityEngine;

namespace Zalvevex.Animations {
    public class PlayerAttackParticleView : MonoBehaviour {
        public ParticleSystem particle;

        public void Play() {
            if (particle) {
                particle.Play();
            }
        }
    }
}
