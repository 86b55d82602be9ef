/*
 * Marks the day weather entity inactive when the Day flag is removed, so the weapon destruction
 * system can remove that weather's weapon.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetDayWeatherIsNotActiveOnDayEndSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public SetDayWeatherIsNotActiveOnDayEndSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Day.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // If Day is added back before Execute, the entity is filtered out and the day weather
            // stays active.
            return !entity.isDay && coreContext.isDayWeather;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            coreContext.dayWeatherEntity.isActiveWeather = false;
        }
    }
}
