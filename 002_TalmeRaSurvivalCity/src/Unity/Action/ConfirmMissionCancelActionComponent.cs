/*
 * Entitas component tagged ActionAttribute that pairs a mission id with a game time value. The
 * empty constructor sets neither, so both stay at their defaults until assigned.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ConfirmMissionCancelActionComponent : Entitas.IComponent
	{
		public SVShared.MissionId missionId;	
		public TalmeRa.SurvivalCity.GameTime cancelMissionGameTime;	

		public ConfirmMissionCancelActionComponent()
		{}
	}
}
