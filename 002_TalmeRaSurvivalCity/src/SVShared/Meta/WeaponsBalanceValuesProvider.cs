namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Holds the weapons table given at construction; only the constructor assigns it.
    /// </summary>
    public class WeaponsBalanceValuesProvider : IWeaponsBalanceValuesProvider
    {
        public WeaponsBalanceValuesProvider(WeaponsBalanceValues weaponsBalanceValues)
        {
            WeaponsBalanceValues = weaponsBalanceValues;
        }

        public WeaponsBalanceValues WeaponsBalanceValues { get; private set; }
    }
}
