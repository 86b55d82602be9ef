/*
 * Paired callbacks for dismantle-weapon commands, each given the command entity id and its
 * component on addition or removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDismantleWeaponCommandGroupEventListener {
        void DismantleWeaponCommandAdded(CommandEntityId entityId, DismantleWeaponCommandComponent component);
        void DismantleWeaponCommandRemoved(CommandEntityId entityId, DismantleWeaponCommandComponent component);
    }
}
