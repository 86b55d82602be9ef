/*
 * Reacts to UI entities that gain an upgrading target listener and reports the core entity already
 * upgrading that target, so a view created during an upgrade still shows it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorIsUpgradingTargetListenerSystem : ReactiveSystem<UIEntity>
	{
		readonly CoreContext coreContext;
		
        public NotifySurvivorIsUpgradingTargetListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
			this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorIsUpgradingTargetListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorIsUpgradingTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntry in entities) {
    			// One entity or null comes back; null means nothing is upgrading there, and no
    			// call is made.
    			var core = coreContext.GetEntityWithSurvivorIsUpgrading(uiEntry.survivorIsUpgradingTargetListener.targetEntityId);
    		    if(core != null)
    				uiEntry.survivorIsUpgradingTargetListener.listener.SurvivorIsUpgradingAdded(core.id.value, core.survivorIsUpgrading);
            }
        }
    }
}
