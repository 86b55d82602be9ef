/*
 * Entitas component tagged ActionAttribute with no fields; an entity either carries it or not.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class SkipTimeByCurrencyAction : Entitas.IComponent
	{
		public SkipTimeByCurrencyAction()
		{}
	}
}
