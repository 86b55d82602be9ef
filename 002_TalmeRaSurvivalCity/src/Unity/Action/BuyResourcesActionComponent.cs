namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to buy the missing resources.
	/// </summary>
	[ActionAttribute]
	public class BuyResourcesActionComponent : Entitas.IComponent
	{
	}
}
