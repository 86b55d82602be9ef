/*
 * Notifies every survivor-event listener whenever a Survivor component is added to, replaced on or
 * removed from any core entity. Each listener receives the same live collection of survivor ids,
 * built once from the core Survivor group. It is not a per-entity value.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorEventListenerSystem :
		ReactiveSystem<CoreEntity> {

		public SurvivorEventListenerSystem(CoreContext coreContext, UIContext uiContext) :
			base(coreContext) {
			// The group and wrapper are built once in the constructor. The wrapper is backed by
			// the Survivor group, so listeners see current membership on every call.
			this.listenersGroup = uiContext.GetGroup(UIMatcher.SurvivorEventListener);
			var survivors = coreContext.GetGroup(CoreMatcher.Survivor);
			this.targets = new CoreEntityIdGroupWrapper(survivors, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher
				.Survivor
				.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity) {
			// Nothing is filtered, because the notice is global and does not depend on the changed
			// entity.
			return true;
		}

		protected override void Execute(List<CoreEntity> entities) {
			// Each listener is called once per Execute, however many survivors changed. The array
			// snapshot keeps the loop stable while callbacks run.
			var listeners = this.listenersGroup.GetEntities();
			foreach(var listener in listeners) {
				// A listener removed from the group by an earlier callback is still in the
				// snapshot, so it is skipped here.
				if(!this.listenersGroup.ContainsEntity(listener)) continue;
				listener.survivorEventListener.listener.SurvivorAddedOrRemoved(this.targets);
			}
		}

		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;
	}
}
