/*
 * Unique Core component pairing a System.Numerics Matrix4x4 transform with an Int2 grid size.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[Unique]
	public class GameBoardComponent : IComponent
	{
		public Matrix4x4 transform;
		public global::Int2 gridSize;
	}
}
