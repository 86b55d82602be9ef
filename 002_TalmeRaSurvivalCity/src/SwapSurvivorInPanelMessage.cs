/*
 * Sends the SwapSurvivorInPanel log event describing a swap between two panel spots. The
 * constructor pairs each survivor with its spot in a serializable SurvivorSwapData, one for the
 * source and one for the target. AddEventParams sends both objects under fromSurvivorInSpot and
 * toSurvivorInSpot.
 */
using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class SwapSurvivorInPanelMessage : TypeNamedLogEventMessage
        {
            public SurvivorSwapData fromSurvivorInSpot;
            public SurvivorSwapData toSurvivorInSpot;

            /// <summary>
            /// Takes no assumed responses. fromSurvivor is paired with fromSpot and toSurvivor with
            /// toSpot, so the argument order decides which side each survivor lands on.
            /// </summary>
            public SwapSurvivorInPanelMessage(IClient client, SurvivorId fromSurvivor, SurvivorId toSurvivor, SurvivorPanelSpotId fromSpot, SurvivorPanelSpotId toSpot) : base(client)
            {
                this.fromSurvivorInSpot = new SurvivorSwapData { survivor = fromSurvivor, survivorPanelSpot = fromSpot };
                this.toSurvivorInSpot = new SurvivorSwapData { survivor = toSurvivor, survivorPanelSpot = toSpot };
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["fromSurvivorInSpot"] = fromSurvivorInSpot;
                request["toSurvivorInSpot"] = toSurvivorInSpot;
            }

            [Serializable]
            public class SurvivorSwapData
            {
                public SurvivorId survivor;
                public SurvivorPanelSpotId survivorPanelSpot;
            }
        }
    }
}
