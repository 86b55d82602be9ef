/*
 * Entitas component tagged ActionAttribute that holds one core entity id for the system that reads
 * it.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class RushBuildingActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId coreEntityId;

		public RushBuildingActionComponent()
		{}
	}
}
