/*
 * Entitas component tagged ActionAttribute that holds one core entity id, left at its default
 * until set.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class LevelUpSurvivorActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId survivorId;	

		public LevelUpSurvivorActionComponent()
		{}
	}
}
