/*
 * Whenever a UI entity gains a skip-time action, rewrites its target to the last second of the
 * current day, so a skip always runs to the end of the day. The core context must already hold a
 * date, because it is read without a check.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class SetSkipTimeActionTargetToEndOfTimeSystem : ReactiveSystem<UIEntity>
    {
        CoreContext coreContext;

        public SetSkipTimeActionTargetToEndOfTimeSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SkipTimeAction);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSkipTimeAction;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Only the target is overwritten. The day comes from the core date, not from whatever
            // time the action first carried, so for day 4 the target becomes day 4 at
            // GameTime.MaxSeconds.
            foreach (UIEntity e in entities)
            {
                int currentDay = coreContext.date.day;

                e.ReplaceSkipTimeAction(
                    new GameTime(currentDay, GameTime.MaxSeconds));
            }
        }
    }
}
