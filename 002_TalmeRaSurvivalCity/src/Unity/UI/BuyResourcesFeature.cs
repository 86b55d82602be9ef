/*
 * Wraps the single system that opens the buy-resources UI from its info entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class BuyResourcesFeature : Feature
	{
		public BuyResourcesFeature(UIContext uiContext)
		{
            Add(new CreateBuyResourcesUIForBuyResourcesInfoSystem(uiContext));
		}
	}
}
