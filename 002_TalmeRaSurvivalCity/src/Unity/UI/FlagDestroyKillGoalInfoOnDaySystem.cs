/*
 * Destroys the kill-goal info UI entity when a core entity gains the Day flag. The filter requires
 * the unique kill-goal info entity to exist. Because every collected entity flags that same
 * entity, several Day entities in one run have the same effect as one.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class FlagDestroyKillGoalInfoOnDaySystem : ReactiveSystem<CoreEntity> {
        private readonly UIContext uiContext;

        public FlagDestroyKillGoalInfoOnDaySystem(CoreContext coreContext, UIContext uiContext) :
            base(coreContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Day);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.isDay && uiContext.isKillGoalInfo;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                uiContext.killGoalInfoEntity.isDestroy = true;
            }
        }
    }
}
