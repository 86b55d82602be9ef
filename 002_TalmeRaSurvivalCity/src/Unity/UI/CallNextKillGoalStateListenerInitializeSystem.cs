/*
 * Sends a target entity's current next kill goal to each listener when it is added to the listener
 * group, using the listener's targetEntityId to find the target in the state context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallNextKillGoalStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;
        public CallNextKillGoalStateListenerInitializeSystem( IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}
		
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.NextKillGoalStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		
		private void Execute( IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            var state = uIContext.GetEntityWithId( listener.nextKillGoalStateListener.targetEntityId);

            // No call is made if no entity carries that id or the entity has no kill goal yet; the
            // listener then waits for the notify system.
            if( state != null && state.hasNextKillGoal)
            {
                listener.nextKillGoalStateListener.listener.NextKillGoalChanged( state.nextKillGoal.value);
            }
		}
	}
}
