namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Confirms buying resources.
	/// </summary>
	[ActionAttribute]
	public class ConfirmBuyResourcesActionComponent : Entitas.IComponent
	{
	}
}
