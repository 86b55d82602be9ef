/*
 * Reacts when an entity gains LoadingProcess without having a LoadingProcessProgress, and gives it
 * a progress of 1, the full value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AddFullLoadingProcessProgressToLoadingProcessWithoutProgressSystem : ReactiveSystem<UIEntity>
    {
        public AddFullLoadingProcessProgressToLoadingProcessWithoutProgressSystem(UIContext uiContext)
            : base(uiContext)
        {
            
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher
                                                .AllOf(UIMatcher.LoadingProcess)
                                                .NoneOf(UIMatcher.LoadingProcessProgress));
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // This is checked again when Execute runs, so an entity that got a progress from
            // another system after it was collected is skipped. Entitas throws when Add is called
            // for a component the entity already has.
            return entity.hasLoadingProcess && !entity.hasLoadingProcessProgress;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                e.AddLoadingProcessProgress(1);
            }
        }
    }
}
