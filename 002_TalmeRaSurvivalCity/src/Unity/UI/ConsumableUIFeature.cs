/*
 * Collects the consumable UI systems. The add system runs before the revert system, so
 * re-equipping a consumable reuses its existing UI entity and then clears any destroy flag set
 * when the slot component was removed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableUIFeature : Feature
	{
		public ConsumableUIFeature(UIContext uiContext, CoreContext coreContext, CommandContext commandContext)
		{
            Add(new AddConsumableUIOnConsumableEquippedInSlotSystem(coreContext, uiContext));
            Add(new RevertDestroyOfConsumableUIIfSameIsAddedSystem(coreContext, uiContext));
            Add(new RemoveConsumableUIOnRemoveConsumableEquippedInSlotSystem(uiContext, coreContext));
            Add(new UpdateAnyConsumablePurchasableSystem(coreContext, uiContext));
            Add(new RemoveIsConsumableSelectedOnConsumableSelectedCommandInitializeSystem(uiContext, commandContext));
		}
	}
}
