/*
 * Clears the aim targets of active weather entities when the session ends in a win or a game over.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveWeatherAimTargetOnFinishNightSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private IGroup<CoreEntity> aimTargetGroup;

        public RemoveWeatherAimTargetOnFinishNightSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.aimTargetGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.AimTarget, CoreMatcher.ActiveWeather));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Any entity gaining Win or GameOver leads to one Execute; the collected entities
            // themselves are not changed.
            return context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Win, CoreMatcher.GameOver));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isWin || entity.isGameOver;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // GetEntities returns an array, so removing AimTarget, which drops the entity from the
            // group, does not disturb the loop; group membership guarantees AimTarget is present.
            foreach (var entity in aimTargetGroup.GetEntities())
            {
                entity.RemoveAimTarget();   
            }
        }
    }
}
