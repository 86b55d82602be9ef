/*
 * Plays or stops a single AudioSource according to the music-muted flag delivered through the
 * listener callback.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class LoadingScreenMusicBehaviour : UIListenerBaseBehaviour, IMusicMutedUniqueStateListener {

    public AudioSource audioSource;

    private bool muteMusic;

    protected override void BeforeInitialize() {
        muteMusic = false;
    }

    protected override void Initialize(UIEntity listener) {
        listener.AddMusicMutedUniqueStateListener(this);

        UpdatePlayMusic();
    }

    void IMusicMutedUniqueStateListener.IsMusicMutedChanged(bool newValue) {
        muteMusic = newValue;

        UpdatePlayMusic();
    }

    /// <summary>
    /// Acts only on a mismatch: unmuted and silent starts playback, muted and playing stops it, so
    /// repeated calls never restart a track already playing.
    /// </summary>
    private void UpdatePlayMusic() {
        if (!muteMusic && !audioSource.isPlaying)
        {
            audioSource.Play();
        }
        else if (muteMusic && audioSource.isPlaying)
        {
            audioSource.Stop();
        }
    }
}
