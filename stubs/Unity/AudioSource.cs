// Stand-in for Unity's AudioSource (UnityEngine): keeps the clips it played.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        // Every clip played (Play or PlayOneShot), in order.
        public readonly List<AudioClip> playedClips = new List<AudioClip>();

        public AudioClip clip;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            playedClips.Add(clip);
        }

        public void PlayOneShot(AudioClip clip) => playedClips.Add(clip);
    }
}
