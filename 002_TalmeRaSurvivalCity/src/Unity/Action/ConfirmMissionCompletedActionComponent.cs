/*
 * Entitas component tagged ActionAttribute that pairs a mission id with an array of core entity
 * ids. The empty constructor leaves the array null until a caller assigns it.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ConfirmMissionCompletedActionComponent : Entitas.IComponent
	{
		public SVShared.MissionId missionId;	
		public SVShared.CoreEntityId[] survivorEntityIds;	

		public ConfirmMissionCompletedActionComponent()
		{}
	}
}
