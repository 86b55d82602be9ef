/*
 * Entitas component tagged ActionAttribute with no fields; it works purely as a presence flag.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelRepairBuildingActionComponent : Entitas.IComponent
	{
		public CancelRepairBuildingActionComponent()
		{}
	}
}
