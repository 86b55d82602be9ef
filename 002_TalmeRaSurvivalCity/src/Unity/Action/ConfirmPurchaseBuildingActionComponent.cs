/*
 * Entitas component tagged ActionAttribute with no fields, read only as a presence flag.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ConfirmPurchaseBuildingActionComponent : Entitas.IComponent
	{
		public ConfirmPurchaseBuildingActionComponent()
		{}
	}
}
