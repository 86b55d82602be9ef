using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVillageUniqueStateListener
    {
        /// <summary>
        /// The village id and owner id always arrive as one pair.
        /// </summary>
        void VillageChanged(VillageId newVillageId, PlayerId newOwnerPlayerId);
        void VillageRemoved();
    }
}
