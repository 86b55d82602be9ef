namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to claim the next player milestone reward.
	/// </summary>
	[ActionAttribute]
	public class ClaimNextPlayerMilestoneRewardActionComponent : Entitas.IComponent
	{
	}
}
