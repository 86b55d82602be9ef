/*
 * Response component for BuyResourcesForBuildingResponse, tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class BuyResourcesForBuildingResponseCommandComponent : IResponseComponent<BuyResourcesForBuildingResponse>
	{
		public BuyResourcesForBuildingResponse value;
		
		/// <summary>
		/// The setter is write-only, so through IResponseComponent the response cannot be read
		/// back; consumers read the value field instead.
		/// </summary>
		public BuyResourcesForBuildingResponse Value { set { this.value = value; } }
	}
}
