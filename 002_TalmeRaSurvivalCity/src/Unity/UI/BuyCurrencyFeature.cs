/*
 * Wraps the single system that opens the buy-currency UI from its info entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class BuyCurrencyFeature : Feature
	{
		public BuyCurrencyFeature(UIContext uiContext)
		{
            Add(new CreateBuyCurrencyUIForBuyCurrencyInfoSystem(uiContext));
		}
	}
}
