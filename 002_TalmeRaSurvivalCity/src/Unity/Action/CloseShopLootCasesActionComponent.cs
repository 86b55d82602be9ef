/*
 * Field-less Entitas component tagged ActionAttribute, used purely as a presence flag.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CloseShopLootCasesActionComponent : Entitas.IComponent
	{
		public CloseShopLootCasesActionComponent()
		{}
	}
}
