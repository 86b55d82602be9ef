/*
 * Dismantles one weapon by sending its weapon id as a log event parameter. The id is read-only
 * after construction and is added after the base parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DismantleWeaponMessage : TypeNamedLogEventMessage
    {
        readonly WeaponId weaponId;

        public DismantleWeaponMessage(IClient client, WeaponId weaponId, 
            params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.weaponId = weaponId;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["weaponId"] = weaponId;
        }
    }
}
