/*
 * Marks the day weather entity active when the Day flag is added, which then lets the weapon
 * creation system equip that weather's weapon.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetDayWeatherIsActiveOnDayStartSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public SetDayWeatherIsActiveOnDayStartSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Day));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // isDayWeather tells whether the context holds a day weather entity; without one,
            // nothing passes and Execute never touches a null dayWeatherEntity.
            return entity.isDay && coreContext.isDayWeather;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            coreContext.dayWeatherEntity.isActiveWeather = true;
        }
    }
}
