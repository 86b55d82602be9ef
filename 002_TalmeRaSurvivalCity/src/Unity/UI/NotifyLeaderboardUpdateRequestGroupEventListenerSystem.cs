using System.Collections.Generic;
using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class NotifyLeaderboardUpdateRequestGroupEventListenerSystem : ReactiveSystem<UIEntity> {
		MetaContext metaContext;
		IGroup<MetaEntity> leaderboardUpdateRequestGroup;

		public NotifyLeaderboardUpdateRequestGroupEventListenerSystem(UIContext uiContext, MetaContext metaContext) : base(uiContext) {
			this.metaContext = metaContext;
			leaderboardUpdateRequestGroup = this.metaContext.GetGroup(MetaMatcher.LeaderboardUpdateRequest);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.LeaderboardUpdateRequestGroupEventListener);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.hasLeaderboardUpdateRequestGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities) {
			foreach (var e in entities) {
				var groupEntities = leaderboardUpdateRequestGroup.GetEntities();
				foreach(var groupEntity in groupEntities) {
					e.leaderboardUpdateRequestGroupEventListener.listener.LeaderboardUpdateRequestAdded(groupEntity.id.value);
				}
			}
		}
	}
}
