/*
 * Reads time-skip settings from the meta context's time balance values. It returns the fixed ad
 * skip length and prices a skip given either as a number of seconds or as a target time.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared {
    public class GameTimeService : IGameTimeService {
        
        public GameTimeService() {
            
        }
        
        public int GetAdTimeSkipAmount(MetaContext metaContext) {
            return metaContext.timeBalanceValues.value.adTimeSkipAmountInSeconds;
        }

        public Costs GetCostsForTimeSkipAmount(long seconds, MetaContext  metaContext) {
            
            TimeSkipCostsBalanceValues[] skipCostsValues = metaContext.timeBalanceValues.value.skipCosts;
            
            if (skipCostsValues == null) {
                throw new Exception("Can not get the timeSkipCosts");
            }
            
            // Picks the first tier whose maxSkipTime is strictly above the request, so the tiers
            // must rise for the cheapest fitting tier to win. Example: with limits 60 and 600, a
            // 60 s request takes the second tier.
            foreach (TimeSkipCostsBalanceValues skipCost in skipCostsValues) {
                if (skipCost.maxSkipTime > seconds) {
                    return skipCost.costs;
                }    
            }
            
            // A request at or beyond every tier's limit throws instead of returning a cost.
            throw new Exception( seconds + " is bigger than any maxSkipTime in timeSkipCosts");
        }

        public Costs GetCostsForTimeSkipTo(GameTime currentgameTime, GameTime targetGameTime, MetaContext  metaContext) {
            // The difference is negative when the target lies before the current time.
            long skipSeconds = targetGameTime.TotalSeconds - currentgameTime.TotalSeconds;
            return GetCostsForTimeSkipAmount(skipSeconds, metaContext);
        }
    }
}
