/*
 * Holds one CoreEntityId reference on a Core entity; it is not indexed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DetectedUnitComponent : IComponent
	{
		public CoreEntityId detectedUnitId;
	}
}
