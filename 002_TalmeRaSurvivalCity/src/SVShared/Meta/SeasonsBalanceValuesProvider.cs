/*
 * Implements ISeasonsBalanceValuesProvider by keeping the SeasonsBalanceValues passed to its
 * constructor in a property that only this class can set.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SeasonsBalanceValuesProvider : ISeasonsBalanceValuesProvider
    {
        public SeasonsBalanceValuesProvider(SeasonsBalanceValues seasonsBalanceValues)
        {
            this.SeasonsBalanceValues = seasonsBalanceValues;
        }

        public SeasonsBalanceValues SeasonsBalanceValues { get; private set; }
    }
}
