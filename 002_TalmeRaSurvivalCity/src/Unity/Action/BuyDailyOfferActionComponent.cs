namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to buy the daily offer in the given slot.
	/// </summary>
	[ActionAttribute]
	public class BuyDailyOfferActionComponent : Entitas.IComponent
	{
		public int slotIndex;
	}
}
