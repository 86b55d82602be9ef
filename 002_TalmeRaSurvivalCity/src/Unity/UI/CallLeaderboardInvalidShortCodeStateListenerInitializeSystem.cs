using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallLeaderboardInvalidShortCodeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext;

		public CallLeaderboardInvalidShortCodeStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
			this.metaContext = metaContext;
			this.uiContext = uiContext;
		}

		public void Initialize() {
			listenerGroup = uiContext.GetGroup(UIMatcher.LeaderboardInvalidShortCodeStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown() {
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var targetEntity = metaContext.GetEntityWithId(listener.leaderboardInvalidShortCodeStateListener.targetEntityId);
            if(targetEntity != null && targetEntity.isLeaderboardInvalidShortCode) {
				listener.leaderboardInvalidShortCodeStateListener.listener.IsLeaderboardInvalidShortCodeChanged(true);
            }
		}
	}
}
