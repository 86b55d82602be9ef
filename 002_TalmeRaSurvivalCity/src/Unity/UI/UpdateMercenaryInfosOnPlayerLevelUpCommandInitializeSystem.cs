/*
 * On each player level-up command, recomputes the costs and level shown by every mercenary info UI
 * entity from that mercenary's balance data. For each entity it fetches the mercenary meta entity
 * by id, then picks the level entry with the highest player rank not above the new level. Finally
 * it replaces the two display components. The handler is attached in Initialize and detached in
 * TearDown, and it runs synchronously as the command enters its group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class UpdateMercenaryInfosOnPlayerLevelUpCommandInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		#region Fields

		private readonly MetaContext metaContext;
		private readonly IGroup<UIEntity> mercenaryInfoGroup;
		private readonly IGroup<CommandEntity> playerLevelUpCommandGroup;

		#endregion


		#region Initialization

		public UpdateMercenaryInfosOnPlayerLevelUpCommandInitializeSystem(CommandContext commandContext,
			MetaContext metaContext, UIContext uiContext)
		{
			this.metaContext = metaContext;
			mercenaryInfoGroup = uiContext.GetGroup(UIMatcher.MercenaryInfo);
			playerLevelUpCommandGroup = commandContext.GetGroup(CommandMatcher.PlayerLevelUpCommand);
		}

		#endregion



		#region IInitializeSystem methods

		public void Initialize()
		{
			playerLevelUpCommandGroup.OnEntityAdded += PlayerLevelUpCommandGroup_OnEntityAdded;
		}

		#endregion


		#region ITearDownSystem methods

		public void TearDown()
		{
			playerLevelUpCommandGroup.OnEntityAdded -= PlayerLevelUpCommandGroup_OnEntityAdded;
		}

		#endregion


		#region Private methods

		private void PlayerLevelUpCommandGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
			IComponent component)
		{
			// The level comes from the command's next level, not from the core context.
			var playerLevel = entity.playerLevelUpCommand.nextLevel;

			foreach (var uiEntity in mercenaryInfoGroup.GetEntities())
			{
				var mercenaryMetaEntity = metaContext.GetEntityWithId(uiEntity.mercenaryInfo.mercenaryMetaEntityId);

				// Defaults to index 0, so if no entry's rank is at or below the new level the
				// first entry is used. Because of the >= test, ties on rank go to the later index;
				// e.g. ranks [1, 3, 3, 6] at level 5 pick index 2.
				int levelInfoIndex = 0;
				int maxPlayerRank = 0;
				var mercenaryLevels = mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels;
				for (int i = 0; i < mercenaryLevels.Length; i++)
				{
					if (mercenaryLevels[i].playerRank >= maxPlayerRank && mercenaryLevels[i].playerRank <= playerLevel)
					{
						maxPlayerRank = mercenaryLevels[i].playerRank;
						levelInfoIndex = i;
					}
				}

				// Replace works whether or not the entity already has these components, so the
				// first refresh and later ones follow the same path.
				uiEntity.ReplaceMercenaryCostsInfo(
					mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels[levelInfoIndex].costs);
				uiEntity.ReplaceMercenaryLevelInfo(
					mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels[levelInfoIndex].level.level);
			}
		}

		#endregion
	}
}
