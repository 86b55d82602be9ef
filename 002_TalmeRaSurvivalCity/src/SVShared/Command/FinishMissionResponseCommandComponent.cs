/*
 * Response component for FinishMissionResponse, tagged for listener generation. The write-only
 * Value setter fills the public value field, which is where consumers read the result.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class FinishMissionResponseCommandComponent : IResponseComponent<FinishMissionResponse>
	{
        public FinishMissionResponse value;
		
        public FinishMissionResponse Value { set { this.value = value; } }
	}
}
