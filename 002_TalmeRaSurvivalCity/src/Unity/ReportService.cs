/*
 * Stores a show-error-reports switch in PlayerPrefs as an int, writing 1 for true and 0 for false;
 * a read treats any nonzero value as true and an absent key as 0.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using UnityEngine;

    public static class ReportService
    {
        public static bool DisplayError
        {
            get
            {
                return PlayerPrefs.GetInt(ReportService.playerPrefDisplayError, 0) != 0;
            }
            set
            {
                PlayerPrefs.SetInt(ReportService.playerPrefDisplayError, value == true ? 1 : 0);
            }
        }

        /// <summary>
        /// The PlayerPrefs key; changing it would leave the value already stored under the old key
        /// unread.
        /// </summary>
        private static readonly string playerPrefDisplayError = "Indicator_Report_Bug_Int";
    }
}
