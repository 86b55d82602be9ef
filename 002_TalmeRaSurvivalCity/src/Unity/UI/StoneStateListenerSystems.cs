/*
 * Keeps UI stone listeners in step with the stone component of core entities.
 * NotifyStoneStateListenerOnChangeSystem reacts to stone being added, replaced or removed on a
 * core entity with an Id. It looks up the UI listeners indexed under that id and calls
 * StoneChanged with the amount, or StoneRemoved. CallStoneStateListenerInitializeSystem covers
 * listeners created afterwards by sending them the current amount once.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class StoneStateListenerSystems : Systems {
		public StoneStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifyStoneStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallStoneStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}

	public class NotifyStoneStateListenerOnChangeSystem :
		ReactiveSystem<CoreEntity> {
		
		UIContext uiContext;

		public NotifyStoneStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
			base(targetContext) {
			this.uiContext = uiContext2;
		}

		/// <summary>
		/// A reused buffer holds a copy of the index result. Callbacks can then add or remove
		/// listener entities without breaking the loop, and no list is allocated per entity.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.Stone
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Listeners are found by core id, so an entity without an Id cannot be matched and is
			// dropped.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var e in entities) {
				// The component is checked at Execute time, not at collection time. For example,
				// stone added and then removed in the same frame is reported only as StoneRemoved.
				if (e.hasStone) {
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithStoneStateListener(e.id.value));
					foreach(var listener in this.listeners) {
						// This is checked again because an earlier callback may have removed this
						// listener's component while the copy still holds the entity.
						if (listener.hasStoneStateListener){							
							listener.stoneStateListener.listener.StoneChanged(e.stone.amount);
						}
					}
				} else {
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithStoneStateListener(e.id.value));
					foreach(var listener in this.listeners) {
						if (listener.hasStoneStateListener){							
							listener.stoneStateListener.listener.StoneRemoved();
						}
					}
				}
			}
		}
	}
}
