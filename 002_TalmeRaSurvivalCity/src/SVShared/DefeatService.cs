/*
 * Looks up the cost of restarting a night by using the retry count as an index into the cost
 * table. Counts past the end reuse the last entry; for example, three entries and count 5 give
 * index 2.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared {
    
    public class DefeatService : IDefeatService  {

        public DefeatService () {

        }
        
        public Costs GetNightRetryCosts(int nightRetryCount, NightRestartBalanceValues nightRestartBalanceValues) {
            NightRestartCostsBalanceValues[] nightRestartCostsValues = nightRestartBalanceValues.nightRestartCosts;
            var costsIndex = Math.Min(nightRetryCount, nightRestartCostsValues.Length - 1);
            return nightRestartCostsValues[costsIndex].costs;
        }

    }
}
