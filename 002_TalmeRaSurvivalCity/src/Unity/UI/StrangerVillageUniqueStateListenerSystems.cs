/*
 * Keeps every stranger-village listener informed of the StrangerVillage flag. Listeners are not
 * tied to a target id: each change is broadcast to the whole listener group. The initialize system
 * sends true to listeners added later while the context is flagged.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class StrangerVillageUniqueStateListenerSystems : Systems {
		public StrangerVillageUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifyStrangerVillageUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallStrangerVillageUniqueStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifyStrangerVillageUniqueStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifyStrangerVillageUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.StrangerVillage
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Nothing is filtered out, because lookup does not need an Id.
			return true;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// GetEntities returns an array snapshot, so callbacks can change the group during
				// the loop. Each collected entity broadcasts once, so two changed entities mean
				// two calls per listener.
				var listeners = this.uiContext.GetGroup(UIMatcher.StrangerVillageUniqueStateListener).GetEntities();
				foreach(var listener in listeners) {
					// An earlier callback may have removed this listener's component.
					if (listener.hasStrangerVillageUniqueStateListener){							
						listener.strangerVillageUniqueStateListener.listener.IsStrangerVillageChanged(e.isStrangerVillage);
					}
				}
			}
		}
	}
}
