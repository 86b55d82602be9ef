/*
 * Declares two callbacks: the change callback receives three arrays at once (building, survivor
 * and consumable data), and the removal callback takes no arguments.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITutorialFinalVillageUniqueStateListener
    {
        void TutorialFinalVillageChanged(
            BuildingData[] newBuildingsData,
            SurvivorData[] newSurvivorsData,
            ConsumableData[] newConsumableData);
        
        void TutorialFinalVillageRemoved();
    }
}
