namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to close the daily login window.
	/// </summary>
	[ActionAttribute]
	public class CloseDailyLoginWindowActionComponent : Entitas.IComponent
	{
	}
}
