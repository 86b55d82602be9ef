/*
 * Server response describing a mercenary by template id, integer stats and a level configuration.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class NewMercenaryResponse : IServerResponse
    {
        public TemplateId mercenaryTemplateId;
        public IntStatValues mercenaryStats;
        public LevelConfig mercenaryLevel;
    }
}
