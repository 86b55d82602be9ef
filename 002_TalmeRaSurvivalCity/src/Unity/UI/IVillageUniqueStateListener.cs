/*
 * Declares two callbacks: the change callback receives a VillageId and an owner PlayerId together,
 * and removal takes nothing.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVillageUniqueStateListener
    {
        void VillageChanged(SVShared.VillageId newVillageId, SVShared.PlayerId newOwnerPlayerId);
        void VillageRemoved();
    }
}
