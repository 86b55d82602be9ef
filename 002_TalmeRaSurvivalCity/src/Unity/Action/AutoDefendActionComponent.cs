namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to switch the automatic defence.
	/// </summary>
	[ActionAttribute]
	public class AutoDefendActionComponent : Entitas.IComponent
	{
	}
}
