namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to cancel destroying a ruin.
	/// </summary>
	[ActionAttribute]
	public class CancelDestroyRuinActionComponent : Entitas.IComponent
	{
	}
}
