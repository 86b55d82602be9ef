using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class MercenariesBalanceValues
    {
    }
}
