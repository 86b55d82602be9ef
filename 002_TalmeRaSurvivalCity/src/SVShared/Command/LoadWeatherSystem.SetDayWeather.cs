/*
 * Reacts to load-village commands by setting up the day's weather from the village config. When
 * the config has day settings, the active-weather flag is cleared and the weather service applies
 * the settings through the factory. Otherwise every weather flag on the core context is cleared. A
 * village id that finds nothing in the meta context leaves all flags unchanged.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class LoadWeatherSystem : ReactiveSystem<CommandEntity> {
		MetaContext metaContext;
		CoreContext coreContext;
		IWeatherService weatherService;
		IWeatherFactory weatherFactory;
        
		public LoadWeatherSystem(CommandContext commandContext, MetaContext metaContext,CoreContext coreContext, IWeatherService weatherService, IWeatherFactory weatherFactory) : base(commandContext) {
			this.metaContext = metaContext;
			this.coreContext = coreContext;
			this.weatherService = weatherService;
			this.weatherFactory = weatherFactory;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.LoadVillageCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasLoadVillageCommand; }

		protected override void Execute(List<CommandEntity> entities) {
			foreach(var entity in entities){
				var village = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
				if(village != null){
				var config = village.villageConfig.value;
				if(config.day != null){
						// Active weather is switched off before the service runs, so the service
						// starts from an inactive state.
						coreContext.isActiveWeather = false;
				weatherService.SetDayWeather(weatherFactory,coreContext,metaContext,config.day);
				}
				else {
					// Without day settings, the day, forecast, night and active weather flags are
					// all turned off, leaving no weather state set.
					coreContext.isDayWeather = false;
					coreContext.isForecastWeather = false;
					coreContext.isNightWeather = false;
					coreContext.isActiveWeather = false;
				}
			}
			}
		}
	}
}
