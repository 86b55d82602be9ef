/*
 * Entitas component tagged ActionAttribute with no fields; systems react to its presence alone.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class PauseActionComponent : Entitas.IComponent
	{
		public PauseActionComponent()
		{}
	}
}
