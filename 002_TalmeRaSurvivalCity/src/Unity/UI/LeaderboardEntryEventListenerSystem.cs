using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LeaderboardEntryEventListenerSystem : ReactiveSystem<MetaEntity> {
		IGroup<UIEntity> listenersGroup;
		ICollection<MetaEntityId> targets;

		public LeaderboardEntryEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext) {
			this.listenersGroup = uiContext.GetGroup(UIMatcher.LeaderboardEntryEventListener);
			this.targets = new MetaEntityIdGroupWrapper(metaContext.GetGroup(MetaMatcher.LeaderboardEntry), metaContext);
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.LeaderboardEntry.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity) {
			return true;
		}

		protected override void Execute(List<MetaEntity> entities) {
			var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners) {
				listener.leaderboardEntryEventListener.listener.LeaderboardEntryAddedOrRemoved(targets);
			}
		}
	}
}
