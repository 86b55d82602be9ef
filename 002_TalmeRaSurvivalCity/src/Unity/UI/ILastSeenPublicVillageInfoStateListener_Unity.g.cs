using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILastSeenPublicVillageInfoStateListener {
        void LastSeenPublicVillageInfoChanged(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds);
        void LastSeenPublicVillageInfoRemoved();
    }
}
