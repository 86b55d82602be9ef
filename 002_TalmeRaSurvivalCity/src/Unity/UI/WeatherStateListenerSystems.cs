/*
 * Pairs the weather change notifier with the initialize system that sends new listeners the
 * current weather template id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WeatherStateListenerSystems : Systems
  {
    public WeatherStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
    {
      Add(new NotifyWeatherStateListenerOnChangeSystem(coreContext, uiContext2));
      Add(new CallWeatherStateListenerInitializeSystem(uiContext2, coreContext));
    }
  }
}
