/*
 * Builds the night preparation UI in order: assigned survivor infos, then the panel from the
 * preparation info, then the nested consumable slot feature.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NightPreparationUIFeature : Feature
	{
		#region Initialization

		public NightPreparationUIFeature(UIContext uiContext, CoreContext coreContext,
			MetaContext metaContext) : base()
		{
			Add(new CreateAssignedSurvivorInfosForAssignSurvivorInfoOfNightPreparationSystem(uiContext, coreContext));
			Add(new CreateNightPreparationUIForNightPreparationInfoSystem(uiContext));

			Add(new NightPreparationConsumablesFeature(uiContext, coreContext, metaContext));
		}

		#endregion
	}
}
