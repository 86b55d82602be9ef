/*
 * Field-less Entitas component tagged ActionAttribute; adding it to an entity is the whole signal.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelNightPreparationActionComponent : Entitas.IComponent
	{
		public CancelNightPreparationActionComponent()
		{}
	}
}
