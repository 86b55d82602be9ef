/*
 * Keeps the music and sound toggle views and the MasterAudio playlist mute states in step with the
 * UI context's music-muted and sound-muted flags. Initialize reads the current flags and applies
 * them. It then registers as listener, so later flag changes run the same update methods. The
 * public mute and unmute methods do not touch the views or the audio. They only create action
 * entities that carry a request flag, and any change that results arrives back through the
 * listener callbacks.
 */
using System;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using DarkTonic.MasterAudio;
using UnityEngine;

public class AudioSettingsUIBehaviour : UIListenerBaseBehaviour, IMusicMutedUniqueStateListener, ISoundMutedUniqueStateListener {

    public BoolViews isMusicEnabledViews;
    public BoolViews isSoundEnabledViews;

    public String musicPlaylistControllerName;
    public String soundPlaylistControllerName;

    private bool isMusicEnabled;
    private bool isSoundEnabled;

    protected override void BeforeInitialize() {
        isMusicEnabledViews.Clear();
        isSoundEnabledViews.Clear();

        isMusicEnabled = false;
        isSoundEnabled = false;
    }

    protected override void Initialize(UIEntity listener) {
        // Enabled is stored as the inverse of muted, and the views and playlists are driven from
        // these two fields rather than read from the context again.
        isMusicEnabled = !UnityContexts.SharedInstance.UI.isMusicMuted;
        isSoundEnabled = !UnityContexts.SharedInstance.UI.isSoundMuted;

        UpdateMusicEnabledViews();
        UpdateSoundEnabledViews();

        // Listeners are added only after the current flags have been applied once, so from here on
        // updates come through IsMusicMutedChanged and IsSoundMutedChanged.
        listener.AddMusicMutedUniqueStateListener(this);
        listener.AddSoundMutedUniqueStateListener(this);
    }

    public void MuteMusic() {
        UnityContexts.SharedInstance.Action.CreateEntity().isMuteMusicAction = true;
        Debug.Log("MuteMusic");
	}

    public void UnmuteMusic() {
        UnityContexts.SharedInstance.Action.CreateEntity().isUnmuteMusicAction = true;
        Debug.Log("UnmuteMusic");
    }

    public void MuteSound() {
        UnityContexts.SharedInstance.Action.CreateEntity().isMuteSoundAction = true;
        Debug.Log("MuteSound");
	}

    public void UnmuteSound() {
        UnityContexts.SharedInstance.Action.CreateEntity().isUnmuteSoundAction = true;
        Debug.Log("UnmuteSound");
    }

    void IMusicMutedUniqueStateListener.IsMusicMutedChanged(bool newValue) {
        isMusicEnabled = !newValue;

        UpdateMusicEnabledViews();
    }

    void ISoundMutedUniqueStateListener.IsSoundMutedChanged(bool newValue) {
        isSoundEnabled = !newValue;

        UpdateSoundEnabledViews();
    }

    private void UpdateMusicEnabledViews() {
        // The view value and the named playlist's mute state are set in the same call, so they
        // cannot diverge. For example, enabled false shows the off state and mutes the playlist
        // named by musicPlaylistControllerName.
        isMusicEnabledViews.Value = isMusicEnabled;

        if (isMusicEnabled) {
			MasterAudio.UnmutePlaylist(musicPlaylistControllerName);
        } else {
			MasterAudio.MutePlaylist(musicPlaylistControllerName);
        }
    }

    private void UpdateSoundEnabledViews() {
        isSoundEnabledViews.Value = isSoundEnabled;

		if (isSoundEnabled) {
			MasterAudio.UnmutePlaylist(soundPlaylistControllerName);
		} else {
			MasterAudio.MutePlaylist(soundPlaylistControllerName);
		}
    }
}
