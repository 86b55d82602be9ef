/*
 * Response component for RestartNightResponse, tagged for listener generation. It is filled
 * through the write-only Value setter and read from the public value field.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RestartNightResponseCommandComponent : IResponseComponent<RestartNightResponse>
	{
		public RestartNightResponse value;

		public RestartNightResponse Value { set { this.value = value; } }
	}
}
