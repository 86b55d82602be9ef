/*
 * Response component for NewMercenaryResponse, tagged for listener generation. The write-only
 * Value setter stores into the public value field that consumers read.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class NewMercenaryResponseCommandComponent : IResponseComponent<NewMercenaryResponse>
	{
		public NewMercenaryResponse value;
		
		public NewMercenaryResponse Value { set { this.value = value; } }
	}
}
