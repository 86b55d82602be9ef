using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallLastSeenPublicVillageInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext;

		public CallLastSeenPublicVillageInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
			this.metaContext = metaContext;
			this.uiContext = uiContext;
		}

		public void Initialize() {
			listenerGroup = uiContext.GetGroup(UIMatcher.LastSeenPublicVillageInfoStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown() {
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var targetEntity = metaContext.GetEntityWithId(listener.lastSeenPublicVillageInfoStateListener.targetEntityId);

            if(targetEntity != null && targetEntity.hasLastSeenPublicVillageInfo) {
                listener.lastSeenPublicVillageInfoStateListener.listener.LastSeenPublicVillageInfoChanged(targetEntity.lastSeenPublicVillageInfo.dayNumber,targetEntity.lastSeenPublicVillageInfo.isPerished,targetEntity.lastSeenPublicVillageInfo.mainBuildingLevel,targetEntity.lastSeenPublicVillageInfo.lastWonNightUtcSeconds);
            }
		}
	}
}
