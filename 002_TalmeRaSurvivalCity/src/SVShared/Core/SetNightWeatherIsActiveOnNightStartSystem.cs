/*
 * Marks the night weather entity active when a Night component is added; unlike Day, Night carries
 * data, so the check is hasNight rather than a flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetNightWeatherIsActiveOnNightStartSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public SetNightWeatherIsActiveOnNightStartSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Night));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Passes only when the context holds a night weather entity, so nightWeatherEntity is
            // not null in Execute.
            return entity.hasNight && coreContext.isNightWeather;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            coreContext.nightWeatherEntity.isActiveWeather = true;
        }
    }
}
