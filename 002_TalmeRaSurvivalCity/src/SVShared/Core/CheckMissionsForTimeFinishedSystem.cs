/*
 * Marks every active mission as finished or not each time a GameTime component is added or
 * replaced. It compares each mission's end time with the context's current game time. The trigger
 * entity only wakes the system; the missions come from a group of ActiveMission entities.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckMissionsForTimeFinishedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;

        public CheckMissionsForTimeFinishedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            group = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.ActiveMission));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.GameTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            CoreEntity[] missions = group.GetEntities();
            foreach (var mission in missions)
            {
                // The flag is assigned on every run rather than only set, so a later end time
                // clears it again. Example: end time 10 at game time 10 gives finished, and at
                // game time 9 gives not finished.
                mission.isMissionFinished = mission.activeMission.endTime <= context.gameTime.value;
            }
        }
    }
}
