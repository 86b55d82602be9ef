/*
 * Reports next upgrade changes on core entities to UI listeners registered under each entity's id,
 * sending the next building template id while NextUpgrade is present and a removal notice once it
 * is gone. Collected entities without an id are dropped by Filter, as the listener index is keyed
 * by id.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyNextUpgradeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyNextUpgradeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}
		#region implemented abstract members of ReactiveSystem
		protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.NextUpgrade.AddedOrRemoved());
		}
		protected override bool Filter(CoreEntity entity)
        {
            // both AddedOrRemoved 
            return entity.hasId;
        }
		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var e in entities)
			{
				// The branch follows the entity's state at run time, so an upgrade removed after
				// being collected as added is reported as removed, and an entity changed several
				// times is handled once with its final value.
				if (e.hasNextUpgrade)
				{
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithNextUpgradeStateListener(e.id.value));
					for (int i = 0; i < this.listeners.Count; i++) {
						var listener = this.listeners[i];
						if (listener.hasNextUpgradeStateListener)
						{
							listener.nextUpgradeStateListener.listener.NextUpgradeChanged(e.nextUpgrade.nextBuildingTemplateId);
						}
					}
				}
				else 
				{
					this.listeners.Clear();
					this.listeners.AddRange(this.uiContext.GetEntitiesWithNextUpgradeStateListener(e.id.value));
					for (int i = 0; i < this.listeners.Count; i++) {
						var listener = this.listeners[i];
						if (listener.hasNextUpgradeStateListener)
						{
							listener.nextUpgradeStateListener.listener.NextUpgradeRemoved();
						}
					}
				}
			}
		}
		#endregion
	}
}
