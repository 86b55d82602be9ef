using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The nights' balancing slice. Only its provider holds it; the nights' waves themselves are
    /// loaded per night through the night wave loader.
    /// </summary>
    [Serializable]
    public class NightsBalanceValues
    {
    }
}
