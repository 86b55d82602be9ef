/*
 * Field-less Entitas component tagged ActionAttribute; systems act on its presence alone.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ConfirmRushBuildingActionComponent : Entitas.IComponent
	{
		public ConfirmRushBuildingActionComponent()
		{}
	}
}
