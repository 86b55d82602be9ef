/*
 * Response component for ClaimDailyLoginRewardResponse, tagged for listener generation. The
 * write-only Value setter fills the public value field, which is the only read path.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimDailyLoginRewardResponseCommandComponent : IResponseComponent<ClaimDailyLoginRewardResponse>
	{
		public ClaimDailyLoginRewardResponse value;

		public ClaimDailyLoginRewardResponse Value { set { this.value = value; } }
	}
}
