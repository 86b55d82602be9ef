/*
 * Reports the night-preparation UI flag of the state context to each listener the moment it enters
 * the listener group, so listeners created late still learn that the flag is set.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallNightPreparationUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallNightPreparationUIUniqueStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.NightPreparationUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            // With the flag clear no call is made, so this system only ever calls
            // IsNightPreparationUIChanged with true.
            if( uIContext.isNightPreparationUI == false)
                return;

            listener.nightPreparationUIUniqueStateListener.listener.IsNightPreparationUIChanged( true);
		}
	}
}
