using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Keeps the music and sound muted flags of the UI context in the player settings: restores
    /// them at start and stores each change.
    /// </summary>
    public class AudioFeature : Feature
    {
        public AudioFeature(UIContext uiContext, IClientSettings clientSettings)
        {
            Add(new InitializeAudioMutedSystem(uiContext, clientSettings));
            Add(new SetAudioEnabledInPlayerSettingsOnMutedChangedSystem(uiContext, clientSettings));
        }
    }

    /// <summary>
    /// Restores the muted flags from the stored enabled settings; both are enabled until the
    /// player turns them off.
    /// </summary>
    public class InitializeAudioMutedSystem : IInitializeSystem
    {
        private readonly UIContext uiContext;
        private readonly IClientSettings clientSettings;

        public InitializeAudioMutedSystem(UIContext uiContext, IClientSettings clientSettings)
        {
            this.uiContext = uiContext;
            this.clientSettings = clientSettings;
        }

        public void Initialize()
        {
            uiContext.isMusicMuted = !clientSettings.GetBoolValue(clientSettings.MusicEnabledKey(), true);
            uiContext.isSoundMuted = !clientSettings.GetBoolValue(clientSettings.SoundEnabledKey(), true);
        }
    }

    /// <summary>
    /// Stores the enabled settings whenever a muted flag is set or cleared.
    /// </summary>
    public class SetAudioEnabledInPlayerSettingsOnMutedChangedSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;
        private readonly IClientSettings clientSettings;

        public SetAudioEnabledInPlayerSettingsOnMutedChangedSystem(UIContext uiContext, IClientSettings clientSettings) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.clientSettings = clientSettings;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AnyOf(UIMatcher.MusicMuted, UIMatcher.SoundMuted).AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // The flags live on the context, so one write of both covers the whole batch.
            clientSettings.SetBoolValue(clientSettings.MusicEnabledKey(), !uiContext.isMusicMuted);
            clientSettings.SetBoolValue(clientSettings.SoundEnabledKey(), !uiContext.isSoundMuted);
        }
    }
}
