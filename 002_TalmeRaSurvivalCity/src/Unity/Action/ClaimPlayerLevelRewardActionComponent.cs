namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to claim the player level reward.
	/// </summary>
	[ActionAttribute]
	public class ClaimPlayerLevelRewardActionComponent : Entitas.IComponent
	{
	}
}
