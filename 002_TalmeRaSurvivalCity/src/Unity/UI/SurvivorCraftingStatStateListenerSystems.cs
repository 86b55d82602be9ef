/*
 * Keeps UI crafting-stat listeners in step with the SurvivorCraftingStat component on core
 * entities. The notify system reacts to the component being added, replaced or removed on an
 * entity with an Id. It calls SurvivorCraftingStatChanged with the value for the listeners indexed
 * under that id, or SurvivorCraftingStatRemoved. The initialize system seeds listeners created
 * later with the current value. The two systems together cover listeners that exist before a
 * change and those that arrive after it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorCraftingStatStateListenerSystems : Systems {
		public SurvivorCraftingStatStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifySurvivorCraftingStatStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallSurvivorCraftingStatStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifySurvivorCraftingStatStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifySurvivorCraftingStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		/// <summary>
		/// A reused buffer avoids one allocation per entity. Because it is a copy, callbacks can
		/// change listener entities while the loop runs.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.SurvivorCraftingStat
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Entities without an Id cannot be matched to listeners, so they are dropped before
			// Execute.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// The component is checked again because the entity may have lost it after being
				// collected. In that case removal is reported, even if a replace triggered the
				// collection.
				if (e.hasSurvivorCraftingStat) {
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorCraftingStatStateListener(e.id.value));
					foreach(var listener in this.listeners) {
						// An earlier callback in this loop may have stripped this listener's
						// component.
						if (listener.hasSurvivorCraftingStatStateListener){							
							listener.survivorCraftingStatStateListener.listener.SurvivorCraftingStatChanged(e.survivorCraftingStat.value);
						}
					}
				} else {
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorCraftingStatStateListener(e.id.value));
					foreach(var listener in this.listeners) {
						if (listener.hasSurvivorCraftingStatStateListener){							
							listener.survivorCraftingStatStateListener.listener.SurvivorCraftingStatRemoved();
						}
					}
				}
			}
		}
	}
}
