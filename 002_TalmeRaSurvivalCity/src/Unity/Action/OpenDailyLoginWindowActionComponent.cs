namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to open the daily login window.
	/// </summary>
	[ActionAttribute]
	public class OpenDailyLoginWindowActionComponent : Entitas.IComponent
	{
	}
}
