namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// What a building gives when it is gathered, harvested or torn down: currencies and
    /// resources, added to the player's stock together.
    /// </summary>
    [System.Serializable]
    public struct Income
    {
        public CurrencyConfig currency;
        public ResourceConfig resource;
    }
}
