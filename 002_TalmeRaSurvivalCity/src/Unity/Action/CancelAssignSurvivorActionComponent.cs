namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to cancel the assignment of a survivor.
	/// </summary>
	[ActionAttribute]
	public class CancelAssignSurvivorActionComponent : Entitas.IComponent
	{
	}
}
