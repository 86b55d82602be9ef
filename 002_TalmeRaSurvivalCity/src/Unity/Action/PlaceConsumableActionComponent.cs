/*
 * Entitas component tagged ActionAttribute that pairs a ConsumableClass value with a position. The
 * empty constructor leaves the Vector2 position at (0, 0) until a caller sets it.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class PlaceConsumableActionComponent : Entitas.IComponent
	{
		public SVShared.ConsumableClass consumableType;	
		public System.Numerics.Vector2 position;	

		public PlaceConsumableActionComponent()
		{}
	}
}
