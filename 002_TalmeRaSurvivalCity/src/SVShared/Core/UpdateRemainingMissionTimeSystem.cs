/*
 * Each time the game time changes, writes the time left on every active mission that is not yet
 * finished. The remaining time is the end time minus the context's current game time, clamped so
 * that it never drops below zero. The group excludes finished missions, so their last written
 * value is kept.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateRemainingMissionTimeSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IGroup<CoreEntity> missionGroup;
        public UpdateRemainingMissionTimeSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            missionGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.ActiveMission).NoneOf(CoreMatcher.MissionFinished));
        }
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.GameTime);
        }
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasGameTime;
        }
        protected override void Execute(List<CoreEntity> entities)
        {
            CoreEntity[] missions = missionGroup.GetEntities();
            foreach (var mission in missions)
            {
                GameTime remainingTime = mission.activeMission.endTime - context.gameTime.value;
                // Example: if the end time lies before the current time, the difference is
                // negative and GameTime.Zero is stored instead. If it lies ahead, the difference
                // itself is stored.
                remainingTime = GameTime.Clamp(remainingTime, GameTime.Zero, GameTime.MaxValue);
                mission.ReplaceRemainingMissionTime(remainingTime);
            }
        }
    }
}
