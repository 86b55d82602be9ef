/*
 * Response component for BuyGoodsResponse, tagged for listener generation. Results enter through
 * the write-only Value setter and are read back from value.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class BuyGoodsResponseCommandComponent : IResponseComponent<BuyGoodsResponse>
	{
		public BuyGoodsResponse value;

		public BuyGoodsResponse Value { set { this.value = value; } }
	}
}
