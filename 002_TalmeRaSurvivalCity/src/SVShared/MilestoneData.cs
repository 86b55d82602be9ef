using System;

namespace TalmeRa.SurvivalCity
{
    [Serializable]
    public class MilestoneData
    {
    }
}
