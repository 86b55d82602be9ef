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
    public class AddLoadingProgessCompletedToLoadingProcessOnCoreIsPauseSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> processGroup;

        public AddLoadingProgessCompletedToLoadingProcessOnCoreIsPauseSystem(UIContext uiContext, CoreContext coreContext)
            : base(coreContext) {
            // NoneOf(LoadingProcessCompleted) keeps processes that are already completed from
            // being flagged again.
            this.processGroup = uiContext.GetGroup(UIMatcher
                                                    .AllOf(
                                                        UIMatcher.LoadingProcess,
                                                        UIMatcher.WaitCoreTicks)
                                                    .NoneOf(UIMatcher.LoadingProcessCompleted));
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Pause);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Clearing Pause also triggers the collector. This filter keeps that from completing
            // anything.
            return entity.isPause;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The trigger entities are ignored, because one pause applies to all waiting
            // processes.
            foreach (var e in processGroup.GetEntities())
            {
                e.isLoadingProcessCompleted = true;
            }
        }
    }
}
