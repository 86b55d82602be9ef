/*
 * Sends the StartMission log event with a mission id, up to two assigned survivors and a start
 * game time. The constructor drops any survivor equal to SurvivorId.Empty and wraps the rest in
 * SurvivorData. The payload is therefore an object holding an array of zero, one or two ids.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class StartMissionMessage : TypeNamedLogEventMessage
        {
            public MissionId missionId;
            public SurvivorData assignedSurvivors;
            public GameTime startGameTime;

            public StartMissionMessage(IClient client, MissionId missionId, SurvivorId firstAssignedSurvivor, SurvivorId secondAssignedSurvivor, GameTime startGameTime) : base(client)
            {
                var survivorIdList = new List<SurvivorId>();
                // For example, a set first survivor with an Empty second gives survivors =
                // [first]; if both are Empty, the result is an empty array, not null.
                if (firstAssignedSurvivor != SurvivorId.Empty) survivorIdList.Add(firstAssignedSurvivor);
                if (secondAssignedSurvivor != SurvivorId.Empty) survivorIdList.Add(secondAssignedSurvivor);

                this.missionId = missionId;
                this.assignedSurvivors = new SurvivorData { survivors = survivorIdList.ToArray() };
                this.startGameTime = startGameTime;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["missionId"] = missionId;
                request["assignedSurvivorIds"] = assignedSurvivors;
                request["startGameTime"] = startGameTime;
            }

            public class SurvivorData
            {
                public SurvivorId[] survivors;
            }
        }
    }
}
