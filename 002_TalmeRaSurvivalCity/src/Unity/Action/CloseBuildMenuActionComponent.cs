namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to close the build menu.
	/// </summary>
	[ActionAttribute]
	public class CloseBuildMenuActionComponent : Entitas.IComponent
	{
	}
}
