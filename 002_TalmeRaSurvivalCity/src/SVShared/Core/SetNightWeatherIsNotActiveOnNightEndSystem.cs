/*
 * Marks the night weather entity inactive when the Night component is removed, so the weather's
 * weapon gets destroyed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetNightWeatherIsNotActiveOnNightEndSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public SetNightWeatherIsNotActiveOnNightEndSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The entity must still lack Night when Execute runs and a night weather must exist;
            // otherwise nothing changes.
            return !entity.hasNight && coreContext.isNightWeather;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            coreContext.nightWeatherEntity.isActiveWeather = false;
        }
    }
}
