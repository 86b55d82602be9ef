/*
 * Serializable totals of killed units, their experience, and first-night experience, all as
 * integers.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class GameOverConfig
    {
        public int totalKilledUnits;
        public int totalKilledUnitsExperience;
        public int firstNightExperience;
    }
}
