using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Raises the amount in the buy UI of a consumable.
	/// </summary>
	[ActionAttribute]
	public class IncreaseBuyConsumableUIAmountComponent : Entitas.IComponent
	{
		public SVShared.ConsumableClass consumableClass;
		public int value;
	}
}
