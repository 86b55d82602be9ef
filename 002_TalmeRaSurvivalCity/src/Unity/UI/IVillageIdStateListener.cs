/*
 * Declares two callbacks: one receives the new VillageId, and the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVillageIdStateListener
    {
        void VillageIdChanged(SVShared.VillageId newVillageId);
        void VillageIdRemoved();
    }
}
