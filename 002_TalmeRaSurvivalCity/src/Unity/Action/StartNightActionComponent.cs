/*
 * Flag-style action component with no fields, requesting that the night start.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class StartNightActionComponent : Entitas.IComponent
    {
    }
}
