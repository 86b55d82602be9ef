/*
 * Log-event message for a building upgrade.
 */
using Newtonsoft.Json;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class UpgradeBuildingMessage : TypeNamedLogEventMessage
	{
		public BuildingId buildingId;
		public SurvivorId assignedSurvivorId;
		public GameTime upgradeStartTime;

		public UpgradeBuildingMessage(IClient client, BuildingId buildingId, SurvivorId assignedSurvivorId, GameTime upgradeStartTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
		{
			this.buildingId = buildingId;
			this.assignedSurvivorId = assignedSurvivorId;
			this.upgradeStartTime = upgradeStartTime;
		}

		/// <summary>
		/// Base parameters come first; then the building, the assigned survivor and the start time
		/// are added. The start time is stored under the key "upgradeStartGameTime".
		/// </summary>
		protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
		{
			base.AddEventParams(request);
			request["buildingId"] = buildingId;
			request["assignedSurvivorId"] = assignedSurvivorId;
			request["upgradeStartGameTime"] = upgradeStartTime;
		}
	}
}
