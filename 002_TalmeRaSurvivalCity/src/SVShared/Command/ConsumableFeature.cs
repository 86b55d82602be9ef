using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// The command side of consumables during a night: what is bought and what is used is counted
	/// into the night's statistics, and a used consumable is thrown.
	/// </summary>
	public class ConsumableFeature : Feature
	{
		public ConsumableFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, StatisticsContext statisticsContext,
			IConsumableFactory consumableFactory, ICurrenciesAndResourcesService currenciesAndResourcesService, IStatisticsService statisticsService)
		{
			Add(new AddBoughtConsumableDuringNightOnNightBuyConsumableSystem(commandContext, coreContext, statisticsService));
			Add(new AddUsedConsumableDuringNightOnSpawnConsumableSystem(commandContext, statisticsService));
			Add(new SpawnConsumableSystem(commandContext, coreContext, metaContext, consumableFactory));
		}
	}
}
