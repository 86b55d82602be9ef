/*
 * Response component for GameOverResponse, tagged for listener generation. It is written through
 * the setter-only Value property and read from the public value field.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class GameOverResponseCommandComponent : IResponseComponent<GameOverResponse>
	{
		public GameOverResponse value;
		
		public GameOverResponse Value { set { this.value = value; } }
	}
}
