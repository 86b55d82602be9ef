/*
 * Tells a newly added storage-building listener that its target core entity is a storage building,
 * if it is one. Initialize hooks Execute to the listener group's OnEntityAdded, and TearDown
 * unhooks it. Listeners present before Initialize get no call.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallStorageBuildingStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallStorageBuildingStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.StorageBuildingStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.storageBuildingStateListener.targetEntityId);
			// Only the true case is reported here. A missing target, or one that is not a storage
			// building, gets no initial false call.
			if(coreEntity != null && coreEntity.isStorageBuilding) {
				listener.storageBuildingStateListener.listener.IsStorageBuildingChanged(true);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
