/*
 * Pushes the current mercenary level info to each state listener as soon as it joins the listener
 * group. The target entity is found by id in the state context. Later changes reach listeners
 * through the notify system instead.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallMercenaryLevelInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallMercenaryLevelInfoStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.MercenaryLevelInfoStateListener);
			// Only entities that enter the group after this subscription get a call; listeners
			// already in the group are not replayed.
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			// Must run after Initialize, because listenerGroup is null before it.
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            var state = uIContext.GetEntityWithId( listener.mercenaryLevelInfoStateListener.targetEntityId);

            if( state != null && state.hasMercenaryLevelInfo)
            {
                listener.mercenaryLevelInfoStateListener.listener.MercenaryLevelInfoChanged( state.mercenaryLevelInfo.value);
            }
		}
	}
}
