/*
 * Keeps UI stunned listeners in step with the Stunned flag on core entities. When the flag changes
 * on an entity with an Id, the notify system sends its current value to the listeners indexed
 * under that id. The initialize system tells listeners created later that their target is already
 * stunned.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class StunnedStateListenerSystems : Systems {
		public StunnedStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifyStunnedStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallStunnedStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifyStunnedStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifyStunnedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.Stunned
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Lookup is by core id, so entities without an Id are skipped.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// A fresh copy of the index result lets callbacks add or remove listeners without
				// upsetting the loop.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithStunnedStateListener(e.id.value));
				foreach(var listener in listeners) {
					if (listener.hasStunnedStateListener){							
						// Sends the flag as it is now. Stunned and then unstunned in one frame
						// reaches listeners as false.
						listener.stunnedStateListener.listener.IsStunnedChanged(e.isStunned);
					}
				}
			}
		}
	}
}
