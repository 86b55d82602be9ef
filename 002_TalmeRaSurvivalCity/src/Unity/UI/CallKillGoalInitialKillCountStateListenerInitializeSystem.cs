/*
 * Pushes the current initial kill count to each listener entity the moment it joins the
 * KillGoalInitialKillCountStateListener group. The listener names its target by id. The handler
 * looks that entity up in uIContext and passes its KillGoalInitialKillCount value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallKillGoalInitialKillCountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        private IGroup<UIEntity> listenerGroup;
		private UIContext uIContext;
		private IContext<UIEntity> uiContext2;

        public CallKillGoalInitialKillCountStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.KillGoalInitialKillCountStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
			// Example: a listener whose targetEntityId points at an entity holding a count of 5 is
			// called with 5 at once.
			var targetEntity = uIContext.GetEntityWithId(listener.killGoalInitialKillCountStateListener.targetEntityId);
			// No entity with that id means no call at registration.
			if (targetEntity == null) return;
			// A target without the component is skipped too, so nothing is sent for it.
			if (!targetEntity.hasKillGoalInitialKillCount) return;
            listener.killGoalInitialKillCountStateListener.listener.KillGoalInitialKillCountChanged(targetEntity.killGoalInitialKillCount.value);
        }
    }
}
