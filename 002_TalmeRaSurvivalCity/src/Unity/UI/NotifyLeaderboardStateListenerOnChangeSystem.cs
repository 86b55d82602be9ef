using System.Collections.Generic;
using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class NotifyLeaderboardStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
		UIContext uiContext;
		List<UIEntity>  listeners = new List<UIEntity>();

		public NotifyLeaderboardStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext) : base(targetContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.Leaderboard.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity) {
			return entity.hasId;
		}

		protected override void Execute(List<MetaEntity> entities) {
			foreach (var e in entities) {
                if (e.hasLeaderboard) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLeaderboardStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasLeaderboardStateListener) {
                            listenerEntity.leaderboardStateListener.listener.LeaderboardChanged(e.leaderboard.id,e.leaderboard.leaderboardConfig,e.leaderboard.date);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLeaderboardStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasLeaderboardStateListener) {
                            listenerEntity.leaderboardStateListener.listener.LeaderboardRemoved();
                        }
                    }
                }
			}
		}
	}
}
