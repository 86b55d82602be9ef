/*
 * Declares two callbacks: the change callback receives a map MetaEntityId plus an int spot index,
 * and removal takes nothing.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVillageOfMapStateListener
    {
        void VillageOfMapChanged(MetaEntityId newMapEntityId, int newMapSpotIndex);
        void VillageOfMapRemoved();
    }
}
