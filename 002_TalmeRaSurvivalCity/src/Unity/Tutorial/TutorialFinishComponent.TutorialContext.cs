/*
 * Unique tutorial-context flag marking the tutorial's finish, and marked for state-listener
 * generation; at most one entity carries it.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;


#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	[Tutorial, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
	public class TutorialFinishComponent : Entitas.IComponent
	{
	}
}
#pragma warning restore CS1591
