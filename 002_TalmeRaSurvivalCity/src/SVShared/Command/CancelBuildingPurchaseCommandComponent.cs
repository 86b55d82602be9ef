/*
 * Entitas command component holding a single core entity id.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class CancelBuildingPurchaseCommandComponent : IComponent
	{
		public CoreEntityId entityId;
	}
}
