using System.Collections.Generic;
using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class NotifyLastSeenPublicVillageInfoStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
		UIContext uiContext;
		List<UIEntity>  listeners = new List<UIEntity>();

		public NotifyLastSeenPublicVillageInfoStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext) : base(targetContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.LastSeenPublicVillageInfo.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity) {
			return entity.hasId;
		}

		protected override void Execute(List<MetaEntity> entities) {
			foreach (var e in entities) {
                if (e.hasLastSeenPublicVillageInfo) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLastSeenPublicVillageInfoStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasLastSeenPublicVillageInfoStateListener) {
                            listenerEntity.lastSeenPublicVillageInfoStateListener.listener.LastSeenPublicVillageInfoChanged(e.lastSeenPublicVillageInfo.dayNumber,e.lastSeenPublicVillageInfo.isPerished,e.lastSeenPublicVillageInfo.mainBuildingLevel,e.lastSeenPublicVillageInfo.lastWonNightUtcSeconds);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLastSeenPublicVillageInfoStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasLastSeenPublicVillageInfoStateListener) {
                            listenerEntity.lastSeenPublicVillageInfoStateListener.listener.LastSeenPublicVillageInfoRemoved();
                        }
                    }
                }
			}
		}
	}
}
