/*
 * Entitas component tagged ActionAttribute with no data; whether an entity has it is the signal.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class UpdateAvailableMercenariesActionComponent : Entitas.IComponent
	{
		public UpdateAvailableMercenariesActionComponent()
		{}
	}
}
