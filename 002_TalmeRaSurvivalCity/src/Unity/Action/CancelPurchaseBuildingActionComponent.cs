/*
 * Entitas component tagged ActionAttribute with no data; systems act only on its presence.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelPurchaseBuildingActionComponent : Entitas.IComponent
	{
		public CancelPurchaseBuildingActionComponent()
		{}
	}
}
