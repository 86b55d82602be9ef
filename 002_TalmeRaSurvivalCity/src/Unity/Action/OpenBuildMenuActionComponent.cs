namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to open the build menu.
	/// </summary>
	[ActionAttribute]
	public class OpenBuildMenuActionComponent : Entitas.IComponent
	{
	}
}
