/*
 * Response component for ClaimPlayerDisplayNameResponse, tagged for listener generation. The
 * write-only Value setter stores into the public value field that consumers read.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimPlayerDisplayNameResponseCommandComponent : IResponseComponent<ClaimPlayerDisplayNameResponse>
	{
		public ClaimPlayerDisplayNameResponse value;

		public ClaimPlayerDisplayNameResponse Value { set { this.value = value; } }
	}
}
