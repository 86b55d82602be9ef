/*
 * Reacts to UI entities that gain a gathering target listener and tells each one about the core
 * entity already gathering at its target. Views created after gathering began therefore still
 * learn of it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorIsGatheringTargetListenerSystem : ReactiveSystem<UIEntity>
	{
		readonly CoreContext coreContext;
		
        public NotifySurvivorIsGatheringTargetListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
			this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorIsGatheringTargetListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorIsGatheringTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uiEntry in entities) {
    			// The lookup returns one entity or null; when nothing matches, the listener gets
    			// no call.
    			var core = coreContext.GetEntityWithSurvivorIsGathering(uiEntry.survivorIsGatheringTargetListener.targetEntityId);
    		    if(core != null)
    				uiEntry.survivorIsGatheringTargetListener.listener.SurvivorIsGatheringAdded(core.id.value, core.survivorIsGathering);
            }
        }
    }
}
