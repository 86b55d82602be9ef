/*
 * Meta-context component holding localizedPrizeString text plus enabled and availableToPurchase
 * flags for an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Meta]
	[GenerateStateListener]
	public class InAppPurchaseStoreDataComponent : IComponent
	{
		public string localizedPrizeString;
		public bool enabled;
		public bool availableToPurchase;
	}
}
