/*
 * Server response mapping each template id to its start survivor configuration.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class StartSurvivorsResponse : IServerResponse
    {
        public Dictionary<TemplateId, StartSurvivorConfig> survivors;
    }
}
