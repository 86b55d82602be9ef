/*
 * Notifies UI weather listeners when the Weather component on a core entity is added or removed.
 * They are found through the listener index keyed by the entity's id, and each gets the current
 * template id, or WeatherRemoved if the component is gone by the time Execute runs.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class NotifyWeatherStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
  {
    UIContext uiContext;
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyWeatherStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
    {
      uiContext = uiContext2;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Weather.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasId;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (CoreEntity entity in entities)
      {
        if (entity.hasWeather)
        {
          listeners.Clear();
          // The index result is copied so that callbacks which change listener components can't
          // disturb this loop.
          listeners.AddRange(uiContext.GetEntitiesWithWeatherStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            // Skips listeners whose component was removed by an earlier callback.
            if (listener.hasWeatherStateListener)
              listener.weatherStateListener.listener.WeatherChanged(entity.weather.templateId);
          }
        }
        else
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeatherStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeatherStateListener)
              listener.weatherStateListener.listener.WeatherRemoved();
          }
        }
      }
    }
  }
}
