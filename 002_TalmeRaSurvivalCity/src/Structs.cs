using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// defines the cost information regarding currency(Gold)
    /// </summary>
    [System.Serializable]
    public struct CostInfo
    {
        /// <summary>
        /// type of currency
        /// </summary>
        public CurrencyAndResourceType identifier;

        /// <summary>
        /// currency ammount
        /// </summary>
        public int amount;
    }

    /// <summary>
    /// defines the Income information regarding currency(Gold)
    /// </summary>
    [System.Serializable]
    public struct IncomeInfo
    {
        /// <summary>
        /// Same fields as CostInfo; Unity serializes by field name, so renaming one drops saved
        /// values.
        /// </summary>
        public CurrencyAndResourceType identifier;
        /// <summary>
        /// Plain int, so totals above 2,147,483,647 overflow.
        /// </summary>
        public int amount;
    }
}
