/*
 * Shows the template id of one chosen weather entity, in two steps. Initialize subscribes to the
 * single flag named by the serialized target. When that flag turns true, the handler attaches a
 * weather listener on this object's UI entity for the matching core weather entity, whose changes
 * then reach weatherTemplateIdViews. When the flag turns false, the weather listener is detached
 * again.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeatherViewBehaviour : UIListenerBaseBehaviour, IWeatherStateListener, IActiveWeatherUniqueStateListener, IDayWeatherUniqueStateListener, INightWeatherUniqueStateListener, IForecastWeatherUniqueStateListener
    {
        public enum WeatherViewTarget
        {
            ActiveWeather,
            DayWeather,
            NightWeather,
            ForecastWeather
        }

        public StringViews weatherTemplateIdViews;
        [SerializeField] WeatherViewTarget _weatherViewTarget = WeatherViewTarget.ActiveWeather;

        protected override void BeforeInitialize()
        {
            if (weatherTemplateIdViews != null)
            {
                weatherTemplateIdViews.Clear();
            }

        }

        /// <summary>
        /// All four enum values are handled. Only the matching flag handler is subscribed here, so
        /// the other Is*Changed methods stay idle unless subscribed elsewhere.
        /// </summary>
        protected override void Initialize(UIEntity listener)
        {
            switch (_weatherViewTarget)
            {
                case WeatherViewTarget.ActiveWeather:
                    listener.AddActiveWeatherUniqueStateListener(this);
                    break;
                case WeatherViewTarget.DayWeather:
                    listener.AddDayWeatherUniqueStateListener(this);
                    break;
                case WeatherViewTarget.NightWeather:
                    listener.AddNightWeatherUniqueStateListener(this);
                    break;
                case WeatherViewTarget.ForecastWeather:
                    listener.AddForecastWeatherUniqueStateListener(this);
                    break;
            }
        }

        public void IsActiveWeatherChanged(bool newValue)
        {
            var selfUiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            if (newValue)
            {
                // Replace points the listener at the active weather entity's current id, whether
                // or not a listener was already attached.
                selfUiEntity.ReplaceWeatherStateListener(UnityContexts.SharedInstance.Contexts.core.activeWeatherEntity.id.value, this);
            }
            else if (selfUiEntity.hasWeatherStateListener)
            {
                selfUiEntity.RemoveWeatherStateListener();
            }
        }

        public void IsDayWeatherChanged(bool newValue)
        {
            var selfUiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            if (newValue)
            {
                selfUiEntity.ReplaceWeatherStateListener(UnityContexts.SharedInstance.Contexts.core.dayWeatherEntity.id.value, this);
            }
            else if (selfUiEntity.hasWeatherStateListener)
            {
                selfUiEntity.RemoveWeatherStateListener();
            }
        }

        public void IsNightWeatherChanged(bool newValue)
        {
            var selfUiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            if (newValue)
            {
                selfUiEntity.ReplaceWeatherStateListener(UnityContexts.SharedInstance.Contexts.core.nightWeatherEntity.id.value, this);
            }
            else if(selfUiEntity.hasWeatherStateListener)
            {
                selfUiEntity.RemoveWeatherStateListener();
            }
        }

        /// <summary>
        /// Fed by the weather listener that the flag handlers attach. The new template id replaces
        /// the view's text.
        /// </summary>
        public void WeatherChanged(TemplateId newTemplateId)
        {
            weatherTemplateIdViews.Value = newTemplateId.value;
        }

        /// <summary>
        /// Removal of the weather shows an empty id rather than the last one.
        /// </summary>
        public void WeatherRemoved()
        {
            weatherTemplateIdViews.Value = string.Empty;
        }

        //forecast weather
        public void IsForecastWeatherChanged(bool newValue)
        {

            var selfUiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);

            if (newValue)
            {
                // Same pattern as the other flags, pointed at the forecast weather entity.
                selfUiEntity.ReplaceWeatherStateListener(UnityContexts.SharedInstance.Contexts.core.forecastWeatherEntity.id.value, this);
            }
            else if (selfUiEntity.hasWeatherStateListener)
            {
                selfUiEntity.RemoveWeatherStateListener();
            }
        }
    }
}
