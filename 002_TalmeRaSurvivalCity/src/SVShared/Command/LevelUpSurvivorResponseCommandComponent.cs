/*
 * Response component for LevelUpSurvivorResponse, tagged for listener generation. The write-only
 * Value setter stores the response in the public value field, which consumers read directly.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class LevelUpSurvivorResponseCommandComponent : IResponseComponent<LevelUpSurvivorResponse>
	{
		public LevelUpSurvivorResponse value;
		
        public LevelUpSurvivorResponse Value { set { this.value = value; } }
	}
}
