/*
 * Keeps UI survivor listeners in step with the Survivor component on core entities. The notify
 * system reacts to the component being added, replaced or removed on an entity with an Id. It
 * calls SurvivorChanged with the survivorId for the listeners indexed under that id, or
 * SurvivorRemoved. The initialize system gives listeners created later the current survivorId.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorStateListenerSystems : Systems {
		public SurvivorStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifySurvivorStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallSurvivorStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifySurvivorStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifySurvivorStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		/// <summary>
		/// A reused buffer holds a copy of the indexed listeners. This spares an allocation per
		/// entity and lets callbacks change listener entities safely.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.Survivor
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Lookup needs the core id, so entities without an Id are dropped.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// The component is read at Execute time. A survivor added and removed in the same
				// frame is therefore reported only as SurvivorRemoved.
				if (e.hasSurvivor) {
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorStateListener(e.id.value));
					foreach(var listener in this.listeners) {
						// An earlier callback may have removed this listener's component while it
						// is still in the buffer.
						if (listener.hasSurvivorStateListener){							
							listener.survivorStateListener.listener.SurvivorChanged(e.survivor.survivorId);
						}
					}
				} else {
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorStateListener(e.id.value));
					foreach(var listener in this.listeners) {
						if (listener.hasSurvivorStateListener){							
							listener.survivorStateListener.listener.SurvivorRemoved();
						}
					}
				}
			}
		}
	}
}
