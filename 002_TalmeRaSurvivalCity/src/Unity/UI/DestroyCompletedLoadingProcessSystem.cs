/*
 * Flags each loading process entity for destruction once it gains LoadingProcessCompleted. The
 * filter drops entities whose flag was cleared again before Execute ran.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyCompletedLoadingProcessSystem : ReactiveSystem<UIEntity>
    {
        public DestroyCompletedLoadingProcessSystem(UIContext uiContext)
            : base(uiContext)
        {
            
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProcessCompleted);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            return entity.isLoadingProcessCompleted;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Only the Destroy flag is set here; removing the entity is left to whichever
                // system handles that flag.
                e.isDestroy = true;
            }
        }
    }
}
