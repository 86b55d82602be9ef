/*
 * Unique input component naming the one core entity to focus on; the context holds at most one.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class FocusCoreEntityComponent : IComponent
    {
	    public CoreEntityId value;
    }
}
