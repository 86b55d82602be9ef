/*
 * Field-less Entitas component tagged ActionAttribute; only whether an entity has it matters.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class OpenShopLootCasesActionComponent : Entitas.IComponent
	{
		public OpenShopLootCasesActionComponent()
		{}
	}
}
