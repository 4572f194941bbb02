/*
 * Plays clips as one-shots on a single AudioSource. The AudioSource is created on a new GameObject
 * at the first call and again whenever Unity reports it destroyed.
 */
using UnityEngine;

namespace Zalvevex.Sound
{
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
