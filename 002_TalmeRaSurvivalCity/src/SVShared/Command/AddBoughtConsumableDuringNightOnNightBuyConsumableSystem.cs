/*
 * Records night purchases in statistics: for each collected NightBuyConsumableCommand, the
 * consumable's core entity is looked up by type, and its costs value is sent with the type to
 * RecordBoughtConsumableDuringNight.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class AddBoughtConsumableDuringNightOnNightBuyConsumableSystem : ReactiveSystem<CommandEntity> {
		private readonly CoreContext coreContext;
		private readonly IStatisticsService statisticsService;
		
		public AddBoughtConsumableDuringNightOnNightBuyConsumableSystem(CommandContext commandContext, CoreContext coreContext, IStatisticsService statisticsService) : base(commandContext) {
			this.coreContext = coreContext;
			this.statisticsService = statisticsService;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.NightBuyConsumableCommand);
		}

		/// <summary>
		/// Drops commands whose component was removed after collection, since Entitas collectors
		/// keep an entity even when the matched component later goes away.
		/// </summary>
		protected override bool Filter(CommandEntity entity) {
			return entity.hasNightBuyConsumableCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var entityWithConsumable = coreContext.GetEntityWithConsumable(entity.nightBuyConsumableCommand.type);
				 
				statisticsService.RecordBoughtConsumableDuringNight(entity.nightBuyConsumableCommand.type, entityWithConsumable.costs.value);
				
			}
		}
	}
}
