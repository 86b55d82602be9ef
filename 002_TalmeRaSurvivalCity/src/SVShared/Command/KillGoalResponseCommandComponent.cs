/*
 * Response component for KillGoalResponse, tagged for listener generation. Its setter writes a
 * field named killGoalResponse rather than value, so code reading the result must use that name.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class KillGoalResponseCommandComponent : IResponseComponent<KillGoalResponse>
	{
		public KillGoalResponse killGoalResponse;
		
		public KillGoalResponse Value { set { this.killGoalResponse = value; } }
	}
}
