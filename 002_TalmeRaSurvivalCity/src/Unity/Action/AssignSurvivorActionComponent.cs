namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to open the assignment of a survivor.
	/// </summary>
	[ActionAttribute]
	public class AssignSurvivorActionComponent : Entitas.IComponent
	{
	}
}
