/*
 * Response component for ClaimPlayerMilestoneRewardResponse, tagged for listener generation. The
 * write-only Value setter stores into the public value field, which is where consumers read it.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimPlayerMilestoneRewardResponseCommandComponent : IResponseComponent<ClaimPlayerMilestoneRewardResponse>
	{
		public ClaimPlayerMilestoneRewardResponse value;

		public ClaimPlayerMilestoneRewardResponse Value { set { this.value = value; } }
	}
}
