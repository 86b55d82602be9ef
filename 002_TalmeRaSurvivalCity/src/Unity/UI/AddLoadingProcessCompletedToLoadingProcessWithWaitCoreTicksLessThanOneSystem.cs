/*
 * Marks a loading process completed once its wait on core ticks has run out. The collector picks
 * up the entity when LoadingProcess and WaitCoreTicks first come together and again on each
 * replace of WaitCoreTicks, and Execute then sets the completed flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class AddLoadingProcessCompletedToLoadingProcessWithWaitCoreTicksLessThanOneSystem : ReactiveSystem<UIEntity>
    {
        public AddLoadingProcessCompletedToLoadingProcessWithWaitCoreTicksLessThanOneSystem(UIContext uiContext)
        : base(uiContext)
        {
            
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.LoadingProcess,
                UIMatcher.WaitCoreTicks));
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // Below one means done: a remainingTicks of 0 completes the process, while 1 keeps it
            // waiting.
            return entity.hasLoadingProcess && entity.hasWaitCoreTicks && entity.waitCoreTicks.remainingTicks < 1;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isLoadingProcessCompleted = true;
            }
        }
    }
}
