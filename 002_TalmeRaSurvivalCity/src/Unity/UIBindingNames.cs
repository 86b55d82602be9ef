/*
 * Names the UI bindings as string constants, which the View attribute takes to tie a views field
 * of a UI behaviour to a value. Each value repeats its constant's name exactly. Being const lets
 * them stand as attribute arguments, which C# allows only for compile-time constants.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The binding names that the View attribute gives to the views fields of the UI behaviours.
    /// </summary>
    public static class UIBindingNames
    {
        /// <summary>
        /// The names run in alphabetical order. A const string is copied into each caller at
        /// compile time, so a changed value reaches only code that is built again.
        /// </summary>
        public const string CanAffordRestart = "CanAffordRestart";
        public const string Day = "Day";
        public const string DefeatEvent = "DefeatEvent";
        public const string GainedExperienceDuringNight = "GainedExperienceDuringNight";
        public const string IsDailyOfferType = "IsDailyOfferType";
        public const string IsDefeated = "IsDefeated";
        public const string IsGameOverEvent = "IsGameOverEvent";
        public const string IsGoldPackageType = "IsGoldPackageType";
        public const string IsLootCaseType = "IsLootCaseType";
        public const string IsMainBuildingDestroyed = "IsMainBuildingDestroyed";
        public const string IsMercenaryType = "IsMercenaryType";
        public const string IsOutstandingDailyLoginReward = "IsOutstandingDailyLoginReward";
        public const string IsReceivedRewardAndStatistics = "IsReceivedRewardAndStatistics";
        public const string IsWinEvent = "IsWinEvent";
        public const string KilledUnitsDuringNight = "KilledUnitsDuringNight";
        public const string NightRestartCosts = "NightRestartCosts";
        public const string PlayerExperienceAtNightStart = "PlayerExperienceAtNightStart";
        public const string PlayerLevelAtNightStart = "PlayerLevelAtNightStart";
        public const string ReceivedGameOverResponse = "ReceivedGameOverResponse";
        public const string ReceivedRestartNightResponse = "ReceivedRestartNightResponse";
        public const string ReceivedRewardAndStatistics = "ReceivedRewardAndStatistics";
    }
}
