using System.Collections.Generic;
using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class NotifyLeaderboardInvalidShortCodeStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
		UIContext uiContext;

		public NotifyLeaderboardInvalidShortCodeStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext) : base(targetContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.LeaderboardInvalidShortCode.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity) {
			return entity.hasId;
		}

		protected override void Execute(List<MetaEntity> entities) {
			foreach (var e in entities) {
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithLeaderboardInvalidShortCodeStateListener(e.id.value));
				foreach (var listenerEntity in listeners) {
					if(listenerEntity.hasLeaderboardInvalidShortCodeStateListener) {
						listenerEntity.leaderboardInvalidShortCodeStateListener.listener.IsLeaderboardInvalidShortCodeChanged(e.isLeaderboardInvalidShortCode);
					}
                }
			}
		}
	}
}
