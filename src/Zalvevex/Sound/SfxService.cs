using UnityEngine;

namespace Zalvevex.Sound
{
    /// <summary>
    /// Plays one-shot sound effects on an AudioSource of its own, created on first use and again
    /// if it was destroyed (for example by a scene load).
    /// </summary>
    public class SfxService
    {
        private AudioSource _audioSource;

        public void PlayClip(AudioClip clip)
        {
            if (clip == null)
            {
                return;
            }
            if (!_audioSource)
            {
                _audioSource = new GameObject("SfxService").AddComponent<AudioSource>();
            }
            _audioSource.PlayOneShot(clip);
        }
    }
}
