/*
 * Field-less Entitas component tagged ActionAttribute; only its presence on an entity matters.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ConfirmNightPreparationActionComponent : Entitas.IComponent
	{
		public ConfirmNightPreparationActionComponent()
		{}
	}
}
