using System.Collections.Generic;
using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class NotifyLeaderboardEntryStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
		UIContext uiContext;
		List<UIEntity>  listeners = new List<UIEntity>();

		public NotifyLeaderboardEntryStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext) : base(targetContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.LeaderboardEntry.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity) {
			return entity.hasId;
		}

		protected override void Execute(List<MetaEntity> entities) {
			foreach (var e in entities) {
                if (e.hasLeaderboardEntry) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLeaderboardEntryStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasLeaderboardEntryStateListener) {
                            listenerEntity.leaderboardEntryStateListener.listener.LeaderboardEntryChanged(e.leaderboardEntry.leaderboardEntityId,e.leaderboardEntry.playerEntityId,e.leaderboardEntry.rank,e.leaderboardEntry.score,e.leaderboardEntry.country,e.leaderboardEntry.city,e.leaderboardEntry.date);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLeaderboardEntryStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasLeaderboardEntryStateListener) {
                            listenerEntity.leaderboardEntryStateListener.listener.LeaderboardEntryRemoved();
                        }
                    }
                }
			}
		}
	}
}
