/*
 * When the Day flag is set and the context has a date, destroys offered missions that were never
 * started and whose availability has run out. Available missions without an ActiveMission
 * component are compared against the start of the current day. Missions that have been accepted
 * are not removed here.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnloadInactiveMissionsThatAreNoLongerAvailableSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private IGroup<CoreEntity> inactiveMissionsGroup;

        public UnloadInactiveMissionsThatAreNoLongerAvailableSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.inactiveMissionsGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.AvailableMission).NoneOf(CoreMatcher.ActiveMission));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Day);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDay && coreContext.hasDate;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // The group is read inside the outer loop. If several entities gain Day in one
                // run, the pass repeats, and missions that are already flagged are simply flagged
                // again.
                var inactiveMissions = inactiveMissionsGroup.GetEntities();
                foreach (var inactiveMission in inactiveMissions)
                {
                    // Example: on day 5 the cutoff is GameTime(5, 0). A mission available until
                    // exactly that time or earlier is flagged for destruction, and one available
                    // until GameTime(6, 0) stays.
                    if (inactiveMission.availableMission.availableUntil <= new GameTime(coreContext.date.day, 0))
                    {
                        inactiveMission.isDestroy = true;
                    }
                }
            }
        }
    }
}
