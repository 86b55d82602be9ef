/*
 * Entitas component tagged ActionAttribute that holds one core entity id, left at its default
 * until assigned.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class RepairBuildingActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId buildingEntityId;

		public RepairBuildingActionComponent()
		{}
	}
}
