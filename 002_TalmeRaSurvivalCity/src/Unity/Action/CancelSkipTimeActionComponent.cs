/*
 * Field-less Entitas component tagged ActionAttribute; an entity either carries it or not.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelSkipTimeActionComponent : Entitas.IComponent
	{
		public CancelSkipTimeActionComponent()
		{}
	}
}
