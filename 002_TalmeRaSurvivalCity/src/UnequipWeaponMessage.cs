/*
 * Sends the UnequipWeapon log event with the weapon id. The id is fixed in a readonly field at
 * construction and written under "weaponId".
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class UnequipWeaponMessage : TypeNamedLogEventMessage
        {
            private readonly WeaponId weaponId;

            public UnequipWeaponMessage(IClient client, WeaponId weaponId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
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
}
