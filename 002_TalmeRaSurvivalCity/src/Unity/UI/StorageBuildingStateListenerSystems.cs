/*
 * Keeps UI storage-building listeners in step with the StorageBuilding flag on core entities. The
 * notify system reacts to the flag being set or cleared on an entity with an Id. It passes the
 * flag's current value to the listeners indexed under that id, and the initialize system sends
 * true to listeners that appear later.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class StorageBuildingStateListenerSystems : Systems {
		public StorageBuildingStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifyStorageBuildingStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallStorageBuildingStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifyStorageBuildingStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifyStorageBuildingStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.StorageBuilding
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Listeners are indexed by core id, so entities without one are dropped.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// The index result is copied into a new list, one allocation per changed entity,
				// so callbacks may change listener entities safely.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithStorageBuildingStateListener(e.id.value));
				foreach(var listener in listeners) {
					if (listener.hasStorageBuildingStateListener){							
						// The flag is read now, so a set-then-cleared flag within one frame
						// reports false.
						listener.storageBuildingStateListener.listener.IsStorageBuildingChanged(e.isStorageBuilding);
					}
				}
			}
		}
	}
}
