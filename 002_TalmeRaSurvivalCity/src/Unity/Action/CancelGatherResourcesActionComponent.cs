namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to cancel gathering resources.
	/// </summary>
	[ActionAttribute]
	public class CancelGatherResourcesActionComponent : Entitas.IComponent
	{
	}
}
