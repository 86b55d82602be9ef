/*
 * Notifies every locked-new-survivor-info event listener whenever any entity gains or loses that
 * component. Each listener receives one collection covering all entities that have the component,
 * rather than the single changed entity. The collection is built once in the constructor and
 * handed to listeners on every run.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LockedNewSurvivorInfoEventListenerSystem : ReactiveSystem<UIEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<UIEntityId> targets;

		public LockedNewSurvivorInfoEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
		{
			this.listenersGroup = uiContext2.GetGroup(UIMatcher.LockedNewSurvivorInfoEventListener);

			var targetsGroup = uIContext.GetGroup(UIMatcher.LockedNewSurvivorInfo);
			// The same wrapper instance, built over the group of entities holding the component,
			// is passed to every listener on every run.
			this.targets = new UIEntityIdGroupWrapper(targetsGroup, uIContext);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LockedNewSurvivorInfo.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Removals must pass too, so no filtering is done and a lost component also triggers a
			// call.
			return true;
		}

		/// <summary>
		/// The collected entities are never inspected. One or many changes since the last run
		/// produce exactly one call per listener.
		/// </summary>
		protected override void Execute(List<UIEntity> entities)
		{
			var listeners = this.listenersGroup.GetEntities();
			foreach (var listener in listeners) {
				listener.lockedNewSurvivorInfoEventListener.listener.LockedNewSurvivorInfoAddedOrRemoved(this.targets);
			}
		}
	}
}
