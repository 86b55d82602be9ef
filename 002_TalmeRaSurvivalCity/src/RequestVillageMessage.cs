/*
 * Sends the RequestVillage log event with the owner's player id, the village id and the type of
 * village requested, each under a key equal to its field name.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RequestVillageMessage : TypeNamedLogEventMessage
        {
            readonly PlayerId ownerPlayerId;
            readonly VillageId villageId;
            readonly VillageType requestVillageType;

            public RequestVillageMessage(IClient client, PlayerId ownerPlayerId, VillageId villageId, VillageType requestVillageType, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.ownerPlayerId = ownerPlayerId;
                this.villageId = villageId;
                this.requestVillageType = requestVillageType;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["ownerPlayerId"] = ownerPlayerId;
                request["villageId"] = villageId;
                // The enum goes out as its integer value, so renumbering or reordering the
                // VillageType members changes what is sent.
                request["requestVillageType"] = (int)requestVillageType;
            }
        }
    }
}
