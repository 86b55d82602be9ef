// Stand-in for the engine's audio mixer (UnityEngine.Audio AudioMixer, AudioMixerSnapshot): takes
// its exposed values and plays nothing; it has no snapshots here.

namespace UnityEngine.Audio
{
    /// <summary>Mixes the game's sound groups.</summary>
    public class AudioMixer : Object
    {
        public bool SetFloat(string name, float value)
        {
            return true;
        }

        /// <summary>The snapshot of that name; there is none here.</summary>
        public AudioMixerSnapshot FindSnapshot(string name)
        {
            return null;
        }
    }

    /// <summary>A stored state of a mixer.</summary>
    public class AudioMixerSnapshot : Object
    {
        public void TransitionTo(float timeToReach)
        {
        }
    }
}
