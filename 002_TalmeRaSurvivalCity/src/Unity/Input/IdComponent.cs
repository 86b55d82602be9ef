/*
 * Gives an input entity an id; the primary index keeps ids unique and lets entities be looked up
 * by id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	[Input]
	public class IdComponent : IComponent
	{
		[PrimaryEntityIndex]
		public InputEntityId value;
	}
}
