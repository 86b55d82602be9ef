using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to open the buy UI of a consumable.
	/// </summary>
	[ActionAttribute]
	public class OpenBuyConsumableUIActionComponent : Entitas.IComponent
	{
		public SVShared.ConsumableClass consumableClass;
	}
}
