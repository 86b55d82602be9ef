/*
 * Creates the weapon that belongs to a weather once that weather becomes active. The system reacts
 * to entities gaining both Weather and ActiveWeather, which the day and night activation systems
 * set. It hands each weather's weapon template to the weapon factory, which equips the weapon to
 * the weather entity. The deactivation system later finds that weapon through the same owner id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateWeatherWeaponOnActiveWeatherSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IWeaponFactory weaponFactory;

        public CreateWeatherWeaponOnActiveWeatherSystem(CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.weaponFactory = weaponFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Weather, CoreMatcher.ActiveWeather));
        }

        /// <summary>
        /// Rechecks both components because an entity collected earlier in the frame may have lost
        /// them before Execute runs.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWeather && entity.isActiveWeather;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weatherBalanceValues =
                    metaContext.GetEntityWithWeatherBalanceValues(entity.weather.templateId);
                // A weather without balance values, or whose weapon template is TemplateId.Empty,
                // gets no weapon and is skipped without error.
                if (weatherBalanceValues != null)
                {
                    TemplateId weaponTemplateId = weatherBalanceValues.weatherBalanceValues.values.weaponTemplateId;
                    if (weaponTemplateId != TemplateId.Empty)
                    {
                        weaponFactory.CreateEquippedWeapon(coreContext, metaContext, entity.id.value, weaponTemplateId);
                    }
                }
            }
        }
    }
}
