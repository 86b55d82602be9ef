/*
 * Core component keyed by an int slot index through a primary index, with one int offer number per
 * slot.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.Core
{
	[Core]
	public class LastClaimedOfferForSlotComponent : IComponent
	{
		[PrimaryEntityIndex]
		public int slotIndex;

		public int lastClaimedOfferNumber;
	}
}
