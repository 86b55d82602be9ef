/*
 * Gives each new weather listener the weather template id currently on its target core entity,
 * through an added-event handler on the UI listener group that Initialize installs and TearDown
 * removes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class CallWeatherStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
  {
    IGroup<UIEntity> listenerGroup;
    CoreContext coreContext;
    IContext<UIEntity> uiContext2;

    public CallWeatherStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
    {
      this.coreContext = coreContext;
      this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
      listenerGroup = uiContext2.GetGroup(UIMatcher.WeatherStateListener);
      listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
      listenerGroup.OnEntityAdded -= Execute;
      listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
      var targetEntity = coreContext.GetEntityWithId(listener.weatherStateListener.targetEntityId);

      // Nothing is sent when the target is absent or has no Weather component; the listener then
      // hears of it only when NotifyWeatherStateListenerOnChangeSystem reports the component being
      // added.
      if (targetEntity != null && targetEntity.hasWeather)
        listener.weatherStateListener.listener.WeatherChanged(targetEntity.weather.templateId);
    }
  }
}
