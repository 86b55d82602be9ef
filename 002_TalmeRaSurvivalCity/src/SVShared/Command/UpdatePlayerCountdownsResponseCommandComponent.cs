/*
 * Response component for UpdatePlayerCountdownsResponse, tagged for listener generation. The
 * write-only Value setter fills the public value field, the only place consumers read it.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class UpdatePlayerCountdownsResponseCommandComponent : IResponseComponent<UpdatePlayerCountdownsResponse>
	{
		public UpdatePlayerCountdownsResponse value;
		
		public UpdatePlayerCountdownsResponse Value { set { this.value = value; } }
	}
}
