/*
 * Log-event message that adds the upgraded weapon's id after the base parameters.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class UpgradeWeaponMessage : TypeNamedLogEventMessage
	{
		private readonly WeaponId weaponId;

		public UpgradeWeaponMessage(IClient client, WeaponId weaponId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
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
