/*
 * Relays each addition or removal of the ForecastWeather flag on a core entity to every UI entity
 * with a ForecastWeatherUniqueStateListener.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyForecastWeatherUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyForecastWeatherUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.ForecastWeather.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var e in entities)
			{
				var listeners = this.uiContext.GetGroup(UIMatcher.ForecastWeatherUniqueStateListener).GetEntities();
				foreach (var listener in listeners)
				{
					// The flag is read at execute time, so adding sends true and removing sends
					// false. If an entity is collected for both in one batch, only its final state
					// is reported.
					if(listener.hasForecastWeatherUniqueStateListener)
						listener.forecastWeatherUniqueStateListener.listener.IsForecastWeatherChanged(e.isForecastWeather);
				}
			}
		}
	}
}
