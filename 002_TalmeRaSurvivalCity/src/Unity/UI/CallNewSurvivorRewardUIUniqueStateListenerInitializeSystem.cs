/*
 * Hands each new-survivor-reward listener the current unique flag of the state context when it
 * joins the listener group; the group and its subscription exist only between Initialize and
 * TearDown.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallNewSurvivorRewardUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallNewSurvivorRewardUIUniqueStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.NewSurvivorRewardUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            // Returns without a call while the flag is clear, so listeners added then wait for the
            // notify system to report a change.
            if( uIContext.isNewSurvivorRewardUI == false)
                return;

            listener.newSurvivorRewardUIUniqueStateListener.listener.IsNewSurvivorRewardUIChanged( true);
		}
	}
}
