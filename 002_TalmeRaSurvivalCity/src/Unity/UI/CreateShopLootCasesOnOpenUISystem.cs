/*
 * When the shop loot cases panel is flagged and a player level is known, looks up the loot crate
 * balance entry for that level. The injected factory then builds one UI entry for each crate
 * template. Entries are tied to the unique loot cases panel by id and receive sorting indexes in
 * the balance array's order. If no balance entry matches the level, nothing is created.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateShopLootCasesOnOpenUISystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		private readonly UIContext uiContext;
		private readonly MetaContext metaContext;
		private readonly CoreContext coreContext;
		private readonly IShopLootCaseFactory shopLootCaseFactory;

		#endregion


		#region Initialization

		public CreateShopLootCasesOnOpenUISystem(UIContext uiContext, MetaContext metaContext, CoreContext coreContext,
			IShopLootCaseFactory shopLootCaseFactory) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.metaContext = metaContext;
			this.coreContext = coreContext;
			this.shopLootCaseFactory = shopLootCaseFactory;
		}

		#endregion



		#region Implementation

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.ShopLootCasesUI);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Checking hasPlayerLevel keeps Execute from reading an absent player level. A panel
			// flagged before the level exists fails this filter and is not handled in that batch.
			return entity.isShopLootCasesUI && coreContext.hasPlayerLevel;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The level is read for each triggered entity, but every iteration uses the same
				// context-wide value.
				int playerLevel = coreContext.playerLevel.value;
				MetaEntity shopLootCratesLevelBalanceValueEntity =
					metaContext.GetEntityWithShopLootCratesLevelBalanceValue(playerLevel);

				if (shopLootCratesLevelBalanceValueEntity != null)
				{
					TemplateId[] lootCrates =
						shopLootCratesLevelBalanceValueEntity.shopLootCratesLevelBalanceValue.shopLootCrateLevel
							.lootCrates;

					// The index follows array order; e.g. crates [A, B, C] get indexes 0, 1 and 2.
					int sortingIndex = 0;
					foreach (var lootCrate in lootCrates)
					{
						shopLootCaseFactory.Create(uiContext, metaContext, lootCrate,
							uiContext.shopLootCasesUIEntity.id.value, sortingIndex);
						sortingIndex++;
					}
				}
			}
		}

		#endregion
	}
}
