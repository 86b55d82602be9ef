/*
 * Entitas component tagged ActionAttribute with no fields; only its presence on an entity matters.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelMissionCancelActionComponent : Entitas.IComponent
	{
		public CancelMissionCancelActionComponent()
		{}
	}
}
