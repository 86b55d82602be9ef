/*
 * Tells each listener entity joining the KillGoalReachedNextLevelStateListener group whether its
 * target has already reached the next level. The listener's targetEntityId is resolved in
 * uIContext. True is sent only when that entity exists and has the flag set.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallKillGoalReachedNextLevelStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        private IGroup<UIEntity> listenerGroup;
		private UIContext uIContext;
		private IContext<UIEntity> uiContext2;

        public CallKillGoalReachedNextLevelStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.KillGoalReachedNextLevelStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
			// The lookup is by id, so the target must carry an Id for the listener to be served.
			var targetEntity = uIContext.GetEntityWithId(listener.killGoalReachedNextLevelStateListener.targetEntityId);
			if (targetEntity == null) return;
			// A missing or unflagged target yields no call, so false is never pushed at
			// registration.
			if (!targetEntity.isKillGoalReachedNextLevel) return;
            listener.killGoalReachedNextLevelStateListener.listener.IsKillGoalReachedNextLevelChanged(true);
        }
    }
}
