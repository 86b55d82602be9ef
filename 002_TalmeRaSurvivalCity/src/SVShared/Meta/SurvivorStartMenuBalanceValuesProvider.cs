/*
 * Implements ISurvivorStartMenuBalanceValuesProvider with an auto-property whose private setter is
 * used only by the constructor, so the values stay as supplied.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorStartMenuBalanceValuesProvider : ISurvivorStartMenuBalanceValuesProvider
    {
        public SurvivorStartMenuBalanceValuesProvider(SurvivorStartMenuBalanceValues survivorStartMenuBalanceValues)
        {
            this.SurvivorStartMenuBalanceValues = survivorStartMenuBalanceValues;
        }

        public SurvivorStartMenuBalanceValues SurvivorStartMenuBalanceValues { get; private set; }
    }
}
