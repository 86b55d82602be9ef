/*
 * Response component for ClaimPlayerLevelRewardResponse, tagged for listener generation. The
 * write-only Value setter stores into the public value field that consumers read.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimPlayerLevelRewardResponseCommandComponent : IResponseComponent<ClaimPlayerLevelRewardResponse>
	{
		public ClaimPlayerLevelRewardResponse value;

		public ClaimPlayerLevelRewardResponse Value { set { this.value = value; } }
	}
}
