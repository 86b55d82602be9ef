/*
 * Applies a player-countdowns response to the meta context in three steps. Each map entry is
 * created or updated through the map factory, and each player entry is upserted as public player
 * info. Then the claimable rewards, lost countdowns and unclaimed countdowns are handed to the map
 * factory under one owner player id. The owner is read from the response itself, so that last step
 * needs at least one of the three collections to be non-empty.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class UpdatePlayerCountdownsResponseFeature : Feature {
		public UpdatePlayerCountdownsResponseFeature(CommandContext commandContext, MetaContext metaContext, IMapFactory mapFactory) {
			Add(new UpdatePlayerCountdownsResponseSystem(commandContext, metaContext, mapFactory));
		}
	}

	public class UpdatePlayerCountdownsResponseSystem : ReactiveSystem<CommandEntity> {
		private readonly MetaContext metaContext;
		private readonly IMapFactory mapFactory;

		public UpdatePlayerCountdownsResponseSystem(
			CommandContext commandContext,
			MetaContext metaContext,
			IMapFactory mapFactory) : base(commandContext) {
			this.metaContext = metaContext;
			this.mapFactory = mapFactory;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.UpdatePlayerCountdownsResponseCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasUpdatePlayerCountdownsResponseCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				foreach (var kvp in entity.updatePlayerCountdownsResponseCommand.value.maps) {
					var mapId = kvp.Key;
					mapFactory.CreateOrUpdate(metaContext, mapId, kvp.Value);
				}

				foreach (var kvp in entity.updatePlayerCountdownsResponseCommand.value.players) {
					var playerId = kvp.Key;
					var metaEntity = metaContext.GetEntityWithPlayer(playerId);
					// Existing players have their level and display name replaced; unknown ones
					// get a new meta entity with Player and PublicPlayerInfo.
					if (metaEntity != null) {
						metaEntity.ReplacePublicPlayerInfo(kvp.Value.level, kvp.Value.displayName);
					} else {
						metaEntity = metaContext.CreateEntity();
						metaEntity.AddPlayer(playerId);
						metaEntity.AddPublicPlayerInfo(kvp.Value.level, kvp.Value.displayName);
					}
				}

				PlayerId ownerPlayerId;
				// The owner lookup tries claimable rewards first, then lost countdowns, then
				// unclaimed countdowns, taking the villageInfo owner of the first entry found.
				if (entity.updatePlayerCountdownsResponseCommand.value.claimableMapRewards.Count > 0) {
					ownerPlayerId = entity.updatePlayerCountdownsResponseCommand
						.value
						.claimableMapRewards
						.First()
						.Value
						.villageInfo
						.ownerPlayerId;
				} else if (entity.updatePlayerCountdownsResponseCommand.value.lostCountdowns.Length > 0) {
					ownerPlayerId = entity.updatePlayerCountdownsResponseCommand.value.lostCountdowns[0].villageInfo.ownerPlayerId;
				} else if (entity.updatePlayerCountdownsResponseCommand.value.unclaimedCountdowns.Count > 0) {
					ownerPlayerId = entity.updatePlayerCountdownsResponseCommand
						.value
						.unclaimedCountdowns
						.First()
						.Value
						.villageInfo
						.ownerPlayerId;
				} else {
					// With all three collections empty there is no owner to use, so the Set calls
					// are skipped and this response leaves rewards and countdowns untouched; maps
					// and players above were already applied.
					continue;
				}

				mapFactory.SetClaimableMapRewards(metaContext, entity.updatePlayerCountdownsResponseCommand.value.claimableMapRewards, ownerPlayerId);
				mapFactory.SetLostCountdowns(metaContext, entity.updatePlayerCountdownsResponseCommand.value.lostCountdowns, ownerPlayerId);
				mapFactory.SetUnclaimedCountdowns(
					metaContext,
					entity.updatePlayerCountdownsResponseCommand.value.unclaimedCountdowns,
					ownerPlayerId);
			}
		}
	}
}
