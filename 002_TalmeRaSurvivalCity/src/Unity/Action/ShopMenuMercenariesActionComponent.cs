/*
 * Field-less Entitas component tagged ActionAttribute, read purely as a presence flag.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ShopMenuMercenariesActionComponent : Entitas.IComponent
	{
		public ShopMenuMercenariesActionComponent()
		{}
	}
}
