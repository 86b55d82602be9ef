namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to restart the night.
	/// </summary>
	[ActionAttribute]
	public class RestartNightActionComponent : Entitas.IComponent
	{
	}
}
