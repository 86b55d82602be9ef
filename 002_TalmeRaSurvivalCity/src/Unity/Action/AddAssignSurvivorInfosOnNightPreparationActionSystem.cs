/*
 * On a night-preparation action, sets the UI-wide assign-survivor info from the number of core
 * entities that are both survivors and active.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class AddAssignSurvivorInfosOnNightPreparationActionSystem : ReactiveSystem<ActionEntity> {
        private UIContext uiContext;
        private IGroup<CoreEntity> survivorGroup;

        public AddAssignSurvivorInfosOnNightPreparationActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext)
            : base(actionContext) {
            this.uiContext = uiContext;
            // The group stays live, so the count read in Execute reflects the survivors at that
            // moment, not at construction.
            survivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.ActiveSurvivor));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.NightPreparationAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isNightPreparationAction && entity.isActive && !uiContext.hasAssignSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities) {
            // Example: three active survivors give the arguments 0 and 3; this runs once per batch
            // regardless of how many actions triggered it.
            uiContext.SetAssignSurvivorInfo(0, survivorGroup.count);
        }
    }
}
