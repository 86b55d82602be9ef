/*
 * Server response with a survivor id and that survivor's integer stat values.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class LevelUpSurvivorResponse : IServerResponse
    {
        public SurvivorId survivorId;
        public IntStatValues stats;
    }
}
