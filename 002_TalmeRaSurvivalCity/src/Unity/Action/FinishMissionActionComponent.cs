using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to finish a mission at the given time.
	/// </summary>
	[ActionAttribute]
	public class FinishMissionActionComponent : Entitas.IComponent
	{
		public SVShared.MissionId missionId;
		public GameTime gameTime;
	}
}
