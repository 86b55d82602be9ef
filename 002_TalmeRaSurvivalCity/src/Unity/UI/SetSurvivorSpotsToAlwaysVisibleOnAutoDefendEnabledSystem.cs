using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Mirrors the auto-defend flag into movement mode, which keeps the spots shown while
    /// auto-defend is on.
    /// </summary>
    public class SetSurvivorSpotsToAlwaysVisibleOnAutoDefendEnabledSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uIContext;

        public SetSurvivorSpotsToAlwaysVisibleOnAutoDefendEnabledSystem(CoreContext coreContext, UIContext uIContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uIContext = uIContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AutoDefend.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every change to the auto-defend flag passes, including its removal.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            // Reads the current context value rather than the entities, so turning auto-defend off
            // also leaves movement mode, except when a survivor drag turned it off and needs the
            // spots shown.
            if (coreContext.isAutoDefend || uIContext.GetGroup(UIMatcher.SurvivorBeingDraggedInfo).count == 0)
            {
                uIContext.isInSurvivorMovementMode = coreContext.isAutoDefend;
            }
        }
    }
}
