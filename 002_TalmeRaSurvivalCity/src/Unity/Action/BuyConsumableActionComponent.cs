using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to buy an amount of a consumable.
	/// </summary>
	[ActionAttribute]
	public class BuyConsumableActionComponent : Entitas.IComponent
	{
		public SVShared.ConsumableClass consumableClass;
		public int amount;
	}
}
