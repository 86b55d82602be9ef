/*
 * Wires the mercenary shop UI: a hook that creates an update action for each new survivor command,
 * a dependency linker for mercenary infos, and a hook that refreshes their costs and level on
 * level-up.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class PurchaseMercenariesUIFeature : Feature
	{
		#region Initialization

		public PurchaseMercenariesUIFeature(UIContext uiContext, CommandContext commandContext, ActionContext actionContext, MetaContext metaContext) : base()
		{
			Add(new AddUpdateAvailableMercenariesActionOnNewSurvivorCommandInitializeSystem(commandContext, actionContext));
			Add(new AddDependencyToMercenaryInfosOnShopMenuMercenariesUISystem(uiContext));
			Add(new UpdateMercenaryInfosOnPlayerLevelUpCommandInitializeSystem(commandContext, metaContext, uiContext));
		}

		#endregion
	}
}
