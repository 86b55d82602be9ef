/*
 * Counts consumable use: each collected SpawnConsumable command passes its consumable type to the
 * statistics service, and nothing else is read or changed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class AddUsedConsumableDuringNightOnSpawnConsumableSystem : ReactiveSystem<CommandEntity> {
		private readonly IStatisticsService statisticsService;

		public AddUsedConsumableDuringNightOnSpawnConsumableSystem(CommandContext commandContext, IStatisticsService statisticsService) : base(commandContext) {
			this.statisticsService = statisticsService;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.SpawnConsumable);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasSpawnConsumable;
		}

		/// <summary>
		/// A batch with several spawn commands of the same type records one use per command.
		/// </summary>
		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				statisticsService.RecordUsedConsumable(entity.spawnConsumable.type);
				
			}
		}
	}
}
