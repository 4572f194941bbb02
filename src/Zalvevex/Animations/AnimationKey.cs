/*
 * Animator parameter hashes computed once, when the type is first used, with
 * Animator.StringToHash, so callers pass ints instead of hashing strings on every call.
 */
using UnityEngine;

namespace Zalvevex.Animations {
    public static class AnimationKey {
        /// <summary>
        /// Each string must match an Animator controller parameter name exactly; with a mismatched
        /// name, setter calls using the hash find no parameter.
        /// </summary>
        public static readonly int SpeedMultiplier = Animator.StringToHash("SpeedMultiplier");
        public static readonly int Ready = Animator.StringToHash("Ready");
        public static readonly int ChargeAttack = Animator.StringToHash("ChargeAttack");
        public static readonly int AttackMiss = Animator.StringToHash("AttackMiss");
        public static readonly int AttackHit = Animator.StringToHash("AttackHit");
        public static readonly int Die = Animator.StringToHash("Die");
        public static readonly int Drown = Animator.StringToHash("Drown");
        public static readonly int Fall = Animator.StringToHash("Fall");
        public static readonly int Crash = Animator.StringToHash("Crash");
        public static readonly int JumpIn = Animator.StringToHash("JumpIn");
        public static readonly int Walk = Animator.StringToHash("Walk");
    }
}
