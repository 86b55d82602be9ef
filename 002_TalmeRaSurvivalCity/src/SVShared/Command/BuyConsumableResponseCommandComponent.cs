/*
 * Response component: the write-only Value setter from IResponseComponent stores the response in
 * the public value field, where readers find it.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class BuyConsumableResponseCommandComponent : IResponseComponent<BuyConsumableResponse>
	{
        public BuyConsumableResponse value;
		
        public BuyConsumableResponse Value { set { this.value = value; } }
	}
}
