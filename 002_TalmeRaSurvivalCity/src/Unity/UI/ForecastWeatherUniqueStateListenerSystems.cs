/*
 * Bundles the forecast-weather notify system, which handles flag changes, with the system that
 * gives newly registered listeners the current flag.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ForecastWeatherUniqueStateListenerSystems : Systems
	{
		public ForecastWeatherUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyForecastWeatherUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallForecastWeatherUniqueStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
