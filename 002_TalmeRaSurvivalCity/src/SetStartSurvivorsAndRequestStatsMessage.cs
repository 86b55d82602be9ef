/*
 * Sends the SetStartSurvivorsAndRequestStats log event with the template ids of the starting
 * survivors. The constructor wraps the array in two nested objects, and AddEventParams sends the
 * inner SurvivorTemplateIdData. As a result, the payload is an object whose survivorTemplateIds
 * field holds the array, not a bare array.
 */
using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class SetStartSurvivorsAndRequestStatsMessage : TypeNamedLogEventMessage
        {
            StartSurvivorScriptData scriptData;
            public SetStartSurvivorsAndRequestStatsMessage(IClient client, TemplateId[] survivorTemplateIds, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                // The array is stored as given, so a null or empty array is passed on unchanged.
                scriptData = new StartSurvivorScriptData { survivorTemplateIds = new StartSurvivorScriptData.SurvivorTemplateIdData { survivorTemplateIds = survivorTemplateIds } };
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["survivorTemplateIds"] = scriptData.survivorTemplateIds;
            }

            public class StartSurvivorScriptData
            {
                public SurvivorTemplateIdData survivorTemplateIds;

                [Serializable]
                public class SurvivorTemplateIdData
                {
                    public TemplateId[] survivorTemplateIds;
                }
            }
        }
    }
}
