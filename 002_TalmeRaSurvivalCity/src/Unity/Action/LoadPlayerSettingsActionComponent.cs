/*
 * Entitas component tagged ActionAttribute that carries a single PlayerViewSettings value for
 * whichever system reads it.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class LoadPlayerSettingsActionComponent : Entitas.IComponent
	{
		public TalmeRa.SurvivalCity.PlayerViewSettings value;

		public LoadPlayerSettingsActionComponent()
		{}
	}
}
