/*
 * Runs the active consumable slot system before the inactive one, so placeholders for locked slots
 * are created after the granted slots of the same panel.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NightPreparationConsumablesFeature : Feature
	{
		#region Initialization

		public NightPreparationConsumablesFeature(UIContext uiContext, CoreContext coreContext,
			MetaContext metaContext) : base()
		{
			Add(new AddActiveNightPreparationConsumableSlotsOnNightPreparationUISystem(uiContext, coreContext));
			Add(new AddInactiveNightPreparationConsumableSlotsOnNightPreparationUISystem(uiContext, coreContext, metaContext));
		}

		#endregion
	}
}
