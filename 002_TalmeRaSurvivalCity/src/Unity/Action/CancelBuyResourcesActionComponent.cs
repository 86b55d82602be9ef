namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to cancel buying resources.
	/// </summary>
	[ActionAttribute]
	public class CancelBuyResourcesActionComponent : Entitas.IComponent
	{
	}
}
