/*
 * Response component for StartSurvivorsResponse, tagged for listener generation. The write-only
 * Value setter stores into the public value field that consumers read directly.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class StartSurvivorsResponseCommandComponent : IResponseComponent<StartSurvivorsResponse>
	{
		public StartSurvivorsResponse value;
		
		public StartSurvivorsResponse Value { set { this.value = value; } }
	}
}
