/*
 * Entitas component tagged ActionAttribute with no data; its presence on an entity is the signal.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class NightPreparationActionComponent : Entitas.IComponent
	{
		public NightPreparationActionComponent()
		{}
	}
}
