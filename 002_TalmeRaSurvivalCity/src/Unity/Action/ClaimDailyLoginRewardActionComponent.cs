namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to claim the daily login reward.
	/// </summary>
	[ActionAttribute]
	public class ClaimDailyLoginRewardActionComponent : Entitas.IComponent
	{
	}
}
