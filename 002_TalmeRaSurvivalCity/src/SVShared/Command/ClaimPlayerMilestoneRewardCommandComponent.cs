/*
 * Entitas command component carrying an int day. Nothing here checks its range.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimPlayerMilestoneRewardCommandComponent : IComponent
	{
		public int day;
	}
}
