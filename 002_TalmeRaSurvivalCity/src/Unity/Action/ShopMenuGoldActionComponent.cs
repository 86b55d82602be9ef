/*
 * Entitas component tagged ActionAttribute with no data; only its presence on an entity matters.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ShopMenuGoldActionComponent : Entitas.IComponent
	{
		public ShopMenuGoldActionComponent()
		{}
	}
}
