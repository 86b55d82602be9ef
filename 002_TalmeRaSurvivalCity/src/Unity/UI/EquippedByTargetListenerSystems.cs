/*
 * Bundles the EquippedBy target-listener systems: one sends existing equipment to newly added
 * listeners, and the other reports equip and unequip events as they happen.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class EquippedByTargetListenerSystems : Systems
    {
        public EquippedByTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            this.Add(new NotifyEquippedByTargetListenerSystem(uiContext, coreContext));
            this.Add(new EquippedByTargetListenerSystem(coreContext, uiContext));
        }
    }
}
