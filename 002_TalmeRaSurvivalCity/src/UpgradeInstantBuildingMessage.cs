/*
 * Log-event message for an instant building upgrade. It carries only the building and start time,
 * with no survivor.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
	public class UpgradeInstantBuildingMessage : TypeNamedLogEventMessage
	{
		public BuildingId buildingId;
		public GameTime upgradeStartTime;

		public UpgradeInstantBuildingMessage(IClient client, BuildingId buildingId, GameTime upgradeStartTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
		{
			this.buildingId = buildingId;
			this.upgradeStartTime = upgradeStartTime;
		}

		/// <summary>
		/// Base parameters come first; the start time goes under "upgradeStartGameTime", the same
		/// key the regular building upgrade uses.
		/// </summary>
		protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
		{
			base.AddEventParams(request);
			request["buildingId"] = buildingId;
			request["upgradeStartGameTime"] = upgradeStartTime;
		}
	}
}
