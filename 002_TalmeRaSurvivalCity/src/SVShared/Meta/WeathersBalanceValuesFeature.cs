using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Creates one meta entity per weather template at startup, keyed by its template id.
    /// </summary>
    public class WeathersBalanceValuesFeature : Feature
    {
        public WeathersBalanceValuesFeature(MetaContext metaContext, IWeathersBalanceValuesProvider weathersBalanceValuesProvider)
        {
            Add(new LoadWeathersBalanceValuesInitializeSystem(metaContext, weathersBalanceValuesProvider));
        }
    }

    /// <summary>
    /// Creates the weather balance entities, one per template.
    /// </summary>
    public class LoadWeathersBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext context;
        readonly IWeathersBalanceValuesProvider weathersBalanceValuesProvider;

        public LoadWeathersBalanceValuesInitializeSystem(MetaContext metaContext, IWeathersBalanceValuesProvider weathersBalanceValuesProvider)
        {
            context = metaContext;
            this.weathersBalanceValuesProvider = weathersBalanceValuesProvider;
        }

        public void Initialize()
        {
            foreach (var weather in weathersBalanceValuesProvider.WeathersBalanceValues.weathers)
            {
                context.CreateEntity().AddWeatherBalanceValues(weather.Key, weather.Value);
            }
        }
    }
}
