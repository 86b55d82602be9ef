/*
 * Unique tutorial flag named for using fake responses; its presence is its only content.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	[Tutorial, Unique]
	public class TutorialUseFakeResponsesComponent : Entitas.IComponent
	{
	}
}
