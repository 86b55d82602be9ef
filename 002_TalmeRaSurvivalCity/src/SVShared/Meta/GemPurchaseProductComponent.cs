/*
 * Holds an int gem amount on a Meta-context purchase product entity, with generated state and
 * event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Meta]
	[GenerateStateListener]
	[GenerateEventListener]
	public class GemPurchaseProductComponent : IComponent
	{
		public int gemAmount;
	}
}
