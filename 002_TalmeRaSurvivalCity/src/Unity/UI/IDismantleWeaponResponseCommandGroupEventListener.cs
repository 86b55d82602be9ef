/*
 * Paired callbacks for dismantle-weapon response commands, each given the command entity id and
 * the response component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDismantleWeaponResponseCommandGroupEventListener {
        void DismantleWeaponResponseCommandAdded(CommandEntityId entityId, DismantleWeaponResponseCommandComponent component);
        void DismantleWeaponResponseCommandRemoved(CommandEntityId entityId, DismantleWeaponResponseCommandComponent component);
    }
}
