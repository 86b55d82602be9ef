/*
 * Wraps the single system that opens the upgrade-building UI from its info entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class UpgradeBuildingUIFeature : Feature
	{
		public UpgradeBuildingUIFeature(UIContext uiContext)
		{
            Add(new CreateUpgradeBuildingUIOnUpgradeBuildingInfoSystem(uiContext));
		}
	}
}
