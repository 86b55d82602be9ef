/*
 * Sends the MoveConsumableInSlot log event with a consumable class and a consumable slot id. Both
 * values are fixed in readonly fields by the constructor and are written to the request under
 * their own field names in AddEventParams.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class MoveConsumableInSlotMessage : TypeNamedLogEventMessage
        {
            readonly ConsumableClass consumableClass;
            readonly ConsumableSlotId consumableSlotId;

            public MoveConsumableInSlotMessage(IClient client, ConsumableClass consumableClass, ConsumableSlotId consumableSlotId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.consumableClass = consumableClass;
                this.consumableSlotId = consumableSlotId;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["consumableClass"] = consumableClass;
                request["consumableSlotId"] = consumableSlotId;
            }
        }
    }
}
