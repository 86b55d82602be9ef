/*
 * Field-less Entitas component tagged ActionAttribute; its presence on an entity is all it
 * conveys.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class RepairVillageActionComponent : Entitas.IComponent
	{
		public RepairVillageActionComponent()
		{}
	}
}
