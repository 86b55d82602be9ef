using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The costs of restarting a lost night, one tier per retry; retries past the last tier reuse it.
    /// </summary>
    [Serializable]
    public class NightRestartBalanceValues
    {
        public NightRestartCostsBalanceValues[] nightRestartCosts;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One retry tier of restarting a night.
    /// </summary>
    [Serializable]
    public class NightRestartCostsBalanceValues
    {
        public Costs costs;
    }
}
