using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallLeaderboardEntryStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext;

		public CallLeaderboardEntryStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
			this.metaContext = metaContext;
			this.uiContext = uiContext;
		}

		public void Initialize() {
			listenerGroup = uiContext.GetGroup(UIMatcher.LeaderboardEntryStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown() {
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var targetEntity = metaContext.GetEntityWithId(listener.leaderboardEntryStateListener.targetEntityId);

            if(targetEntity != null && targetEntity.hasLeaderboardEntry) {
                listener.leaderboardEntryStateListener.listener.LeaderboardEntryChanged(targetEntity.leaderboardEntry.leaderboardEntityId,targetEntity.leaderboardEntry.playerEntityId,targetEntity.leaderboardEntry.rank,targetEntity.leaderboardEntry.score,targetEntity.leaderboardEntry.country,targetEntity.leaderboardEntry.city,targetEntity.leaderboardEntry.date);
            }
		}
	}
}
