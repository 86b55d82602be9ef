/*
 * Declares two callbacks: one receives the new MapId, the other takes nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWorldmapUIUniqueStateListener
    {
        void WorldmapUIChanged(MapId newMapId);
        void WorldmapUIRemoved();
    }
}
