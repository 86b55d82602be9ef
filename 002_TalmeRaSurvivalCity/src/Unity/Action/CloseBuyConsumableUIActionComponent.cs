using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to close the buy UI of a consumable.
	/// </summary>
	[ActionAttribute]
	public class CloseBuyConsumableUIActionComponent : Entitas.IComponent
	{
		public SVShared.ConsumableClass consumableClass;
	}
}
