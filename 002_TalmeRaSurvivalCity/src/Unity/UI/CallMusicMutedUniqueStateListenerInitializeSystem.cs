/*
 * Tells each music-muted listener, as it enters the listener group, whether music is muted by
 * reading the unique flag on the state context; TearDown unsubscribes and expects Initialize to
 * have run first.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallMusicMutedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallMusicMutedUniqueStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.MusicMutedUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            // An unmuted state produces no call, so only true is sent from here; false is sent by
            // the notify system when the flag is cleared.
            if( uIContext.isMusicMuted == false)
                return;

            listener.musicMutedUniqueStateListener.listener.IsMusicMutedChanged( true);
		}
	}
}
