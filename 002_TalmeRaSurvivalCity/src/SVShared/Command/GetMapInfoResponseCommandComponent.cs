/*
 * Response component for GetMapInfoResponse, tagged for listener generation. The write-only Value
 * setter fills the public value field that consumers read directly.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class GetMapInfoResponseCommandComponent : IResponseComponent<GetMapInfoResponse>
	{
		public GetMapInfoResponse value;
		
		public GetMapInfoResponse Value { set { this.value = value; } }
	}
}
