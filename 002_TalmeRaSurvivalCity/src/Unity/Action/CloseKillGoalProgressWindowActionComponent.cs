/*
 * Entitas component tagged ActionAttribute with no fields; only its presence on an entity counts.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CloseKillGoalProgressWindowActionComponent : Entitas.IComponent
	{
		public CloseKillGoalProgressWindowActionComponent()
		{}
	}
}
