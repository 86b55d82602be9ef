using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /**
     * Every system on core context that should update loading progress,
     * is not ticked anymore, when the core system is in pause mode.
     * In this state we should end the loadingprogress animation
     * conditionally forcefully.
     */ 
    public class AddLoadingProgessCompletedToLoadingProcessIfCoreIsPauseSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;

        public AddLoadingProgessCompletedToLoadingProcessIfCoreIsPauseSystem(UIContext uiContext, CoreContext coreContext)
            : base(uiContext) {
            this.coreContext = coreContext;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.LoadingProcess,
                UIMatcher.WaitCoreTicks));
        }

        protected override bool Filter(UIEntity entity)
        {
            // The pause check runs in Filter, so a countdown change collected while the core is
            // not paused is dropped, not deferred.
            return entity.hasLoadingProcess && entity.hasWaitCoreTicks && coreContext.isPause;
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
