/*
 * Gives each newly added mission-completed listener the state of the context-level flag at the
 * moment it joins the listener group; later flips of the flag are reported by the notify system.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallMissionCompletedUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallMissionCompletedUIUniqueStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.MissionCompletedUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            // While the flag is clear nothing is called, so a listener added then hears nothing
            // here and a call from this system always carries true.
            if( uIContext.isMissionCompletedUI == false)
                return;

            listener.missionCompletedUIUniqueStateListener.listener.IsMissionCompletedUIChanged( true);
		}
	}
}
