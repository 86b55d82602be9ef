/*
 * Creates a new entity holding only a weather component with the given template id.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public class WeatherFactory : IWeatherFactory
	{
		public WeatherFactory()
		{
		}

		public CoreEntity Create(TemplateId weatherTemplateId, CoreContext coreContext, MetaContext metaContext)
		{
			var weatherEntity = coreContext.CreateEntity();

			weatherEntity.ReplaceWeather(weatherTemplateId);

			return weatherEntity;
		}
	}
}
