/*
 * Converts each dismantle-weapon response into a reward response: the returned bag becomes the
 * only loot of a new RewardResponseCommand entity, the command that GrantRewardsFromResponseSystem
 * collects.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class DismantleWeaponResponseSystem : ReactiveSystem<CommandEntity> {
		private readonly CommandContext commandContext;

		public DismantleWeaponResponseSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
			this.commandContext = commandContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.DismantleWeaponResponseCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasDismantleWeaponResponseCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var bag = entity.dismantleWeaponResponseCommand.value.bag;
				var loots = new RewardLoot[1];
				// The loot id joins a fixed prefix with the bag's item template id, so template
				// sword gives weaponPartsBag_sword.
				loots[0] = new RewardLoot {
					id = "weaponPartsBag_" + bag.itemId.templateId,
					bag = bag
				};
				commandContext.CreateEntity().AddRewardResponseCommand(new RewardResponse {loots = loots});
			}
		}
	}
}
