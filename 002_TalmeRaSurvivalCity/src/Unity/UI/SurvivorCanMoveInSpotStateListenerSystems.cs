/*
 * Keeps UI listeners in step with the SurvivorCanMoveInSpot flag on core entities. The notify
 * system reacts to the flag being set or cleared on an entity with an Id. It passes the current
 * value to the listeners indexed under that id. The initialize system sends true to listeners that
 * appear later while the flag is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorCanMoveInSpotStateListenerSystems : Systems {
		public SurvivorCanMoveInSpotStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifySurvivorCanMoveInSpotStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallSurvivorCanMoveInSpotStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifySurvivorCanMoveInSpotStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifySurvivorCanMoveInSpotStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.SurvivorCanMoveInSpot
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Listeners are keyed by core id, so an entity without an Id has no listeners and is
			// dropped.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// Copying the index result into a new list protects the loop from callbacks that
				// create or destroy listener entities.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithSurvivorCanMoveInSpotStateListener(e.id.value));
				foreach(var listener in listeners) {
					// This is checked again, since an earlier callback may have removed this
					// listener's component.
					if (listener.hasSurvivorCanMoveInSpotStateListener){							
						// The value is read at Execute time, so only the final state of the frame
						// is reported.
						listener.survivorCanMoveInSpotStateListener.listener.IsSurvivorCanMoveInSpotChanged(e.isSurvivorCanMoveInSpot);
					}
				}
			}
		}
	}
}
