using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Wires the rush building dialog system.
	/// </summary>
	public class RushBuildingUIFeature : Feature
	{
		public RushBuildingUIFeature(UIContext uiContext)
		{
            Add(new CreateRushBuildingUIOnRushBuildingInfoSystem(uiContext));
		}
	}
}
