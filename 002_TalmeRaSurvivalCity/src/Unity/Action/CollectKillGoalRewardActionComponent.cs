/*
 * Field-less Entitas component tagged ActionAttribute; whether an entity has it is the whole
 * signal.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CollectKillGoalRewardActionComponent : Entitas.IComponent
	{
		public CollectKillGoalRewardActionComponent()
		{}
	}
}
