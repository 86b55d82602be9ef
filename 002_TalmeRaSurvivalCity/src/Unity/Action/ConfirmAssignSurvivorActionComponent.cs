namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Confirms the assignment of a survivor.
	/// </summary>
	[ActionAttribute]
	public class ConfirmAssignSurvivorActionComponent : Entitas.IComponent
	{
	}
}
