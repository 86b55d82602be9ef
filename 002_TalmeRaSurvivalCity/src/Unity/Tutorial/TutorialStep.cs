namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Values are step numbers saved in progress and sent to tracking, so they must not change;
    /// gaps are steps with no entry here.
    /// </summary>
    public enum TutorialStep
    {
        ClickMainBuilding = 5,
        SwipeSurvivor = 6, 
        KillFirstWave = 7,
        TriggerSecondWave = 9, 
        /// <summary>
        /// Triggering a wave spawns it, so each spawn step shares its trigger step's number.
        /// </summary>
        SpawnSecondWave = 9,
        KillSecondWave = 10,
        TriggerThirdWave = 11, 
        SpawnThirdWave = 11,
        UseConsumable = 14,
        KillThirdWave = 15, 
        FinishFirstNight = 17,
        AddRoxy = 21,
        ClickRushBuilding = 62,
        FinalVillage = 71,
        /// <summary>
        /// SaveVillage and TutorialFinish share 72, so reaching SaveVillage counts as finishing the
        /// tutorial.
        /// </summary>
        SaveVillage = 72,  
        TutorialFinish = 72
    }
}
