/*
 * For each LoadVillageCommand that has a village meta entity, sets the current weather through the
 * weather service, always with WeatherType.Normal. A weather named in the village's day section
 * takes priority. Otherwise the first CurrentSeason entity's season id is passed, and with no such
 * entity the service is called with no id at all.
 */
using Entitas;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared.Meta;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadWeatherSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly IWeatherService weatherService;
        readonly IWeatherFactory weatherFactory;

        public LoadWeatherSystem([NotNull] CommandContext commandContext, [NotNull] MetaContext metaContext,
            [NotNull] CoreContext coreContext, [NotNull] IWeatherService weatherService,
            [NotNull] IWeatherFactory weatherFactory) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.weatherService = weatherService;
            this.weatherFactory = weatherFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach(var entity in entities)
            {
                var villageEntity = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                if(villageEntity != null)
                {
                    VillageConfig villageConfig = villageEntity.villageConfig.value;
                    // Both a day section and a non-empty weather string are needed; a day whose
                    // weather is null or empty falls through to the season lookup.
                    if(villageConfig.day != null && !string.IsNullOrEmpty(villageConfig.day.weather))
                    {
                        weatherService.CurrentWeather(coreContext, metaContext, WeatherType.Normal, villageConfig.day.weather);
                    }
                    else
                    {
                        // This reads meta state as it stands now. In the village load feature,
                        // this system runs before LoadSeasonSystem handles the same command.
                        QueryResult<MetaEntity> weatherConfigEntities = metaContext.GetEntities(MetaMatcher.CurrentSeason);
                        // Example: with no CurrentSeason entity, the three-argument overload runs.
                        // With two such entities, only the first one's seasonId is used and the
                        // other is ignored.
                        if (weatherConfigEntities == null || weatherConfigEntities.Length == 0)
                        {
                            weatherService.CurrentWeather(coreContext, metaContext, WeatherType.Normal);
                        }
                        else
                        {
                            weatherService.CurrentWeather(coreContext, metaContext, WeatherType.Normal, weatherConfigEntities[0].currentSeason.seasonId);
                        }
                    }
                }
            }
        }
    }
}
