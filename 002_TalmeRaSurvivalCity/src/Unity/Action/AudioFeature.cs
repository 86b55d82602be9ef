/*
 * Registers four systems that turn the mute and unmute actions for music and for sound into the
 * muted flags held on the UI context.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AudioFeature : Feature
    {
        public AudioFeature(ActionContext actionContext, UIContext uiContext)
        {
            Add(new SetMusicMutedOnMuteMusicActionSystem(actionContext, uiContext));
            Add(new RemoveMusicMutedOnUnmuteMusicActionSystem(actionContext, uiContext));
            Add(new SetSoundMutedOnMuteSoundActionSystem(actionContext, uiContext));
            Add(new RemoveSoundMutedOnUnmuteSoundActionSystem(actionContext, uiContext));
        }
    }
}
