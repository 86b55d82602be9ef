/*
 * Response component for JoinMapResponse, tagged for listener generation. It is written through
 * the setter-only Value property and read from the public value field.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class JoinMapResponseCommandComponent : IResponseComponent<JoinMapResponse>
	{
		public JoinMapResponse value;
		
		public JoinMapResponse Value { set { this.value = value; } }

	}
}
