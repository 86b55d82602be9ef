/*
 * Registers the system that gives newly registered target listeners the current state first, then
 * the one that reports later additions and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableEquippedInSlotTargetListenerSystems:Systems
	{
		public ConsumableEquippedInSlotTargetListenerSystems (UIContext uiContext,CoreContext coreContext)
		{
			Add (new NotifyConsumableEquippedInSlotTargetListenerSystem(uiContext,coreContext));
			Add (new ConsumableEquippedInSlotTargetListenerSystem(coreContext,uiContext));
		}
	}
}
