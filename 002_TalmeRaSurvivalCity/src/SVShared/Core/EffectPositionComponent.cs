/*
 * Stores one Transform2D value on a Core entity, with no listener or index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectPositionComponent : IComponent
	{

		public Transform2D value;
	}
}
