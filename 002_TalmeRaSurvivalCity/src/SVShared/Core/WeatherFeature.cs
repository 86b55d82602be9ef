/*
 * Bundles the weather systems into one Feature, which runs them in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeatherFeature : Feature
    {
        public WeatherFeature(CoreContext coreContext, MetaContext metaContext,
            IWeaponFactory weaponFactory, IWeatherService weatherService, IRandomNumberService randomNumberService)
        {
            // Systems list
            Add(new SetDayWeatherIsActiveOnDayStartSystem(coreContext));
            Add(new SetDayWeatherIsNotActiveOnDayEndSystem(coreContext));
            Add(new SetNightWeatherIsActiveOnNightStartSystem(coreContext));
            Add(new SetNightWeatherIsNotActiveOnNightEndSystem(coreContext));
            // The four activation systems come before weapon creation and destruction, so an
            // ActiveWeather change they make is collected and handled by the weapon systems in the
            // same pass.
            Add(new CreateWeatherWeaponOnActiveWeatherSystem(coreContext, metaContext, weaponFactory));
            Add(new DestroyWeatherWeaponOnRemoveActiveWeatherSystem(coreContext));
            // Clears weather aim targets on Win or GameOver and runs last, after any weapon
            // changes in the pass.
            Add(new RemoveWeatherAimTargetOnFinishNightSystem(coreContext));
        }
    }
}
