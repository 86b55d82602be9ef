/*
 * Response component for CostsResponse, tagged for listener generation. It is written through the
 * setter-only Value property and read from the public value field.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class CostsResponseCommandComponent : IResponseComponent<CostsResponse>
	{
		public CostsResponse value;
		
		public CostsResponse Value { set { this.value = value; } }
	}
}
