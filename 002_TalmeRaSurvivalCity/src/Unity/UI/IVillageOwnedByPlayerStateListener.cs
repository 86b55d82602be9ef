/*
 * Declares two callbacks: one receives the owning player's MetaEntityId, and the other takes
 * nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVillageOwnedByPlayerStateListener
    {
        void VillageOwnedByPlayerChanged(MetaEntityId newPlayerEntityId);
        void VillageOwnedByPlayerRemoved();
    }
}
