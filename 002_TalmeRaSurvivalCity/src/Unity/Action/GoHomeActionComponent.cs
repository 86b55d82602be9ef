/*
 * Flag-style action component with no fields, signalling a request to go home.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class GoHomeActionComponent : Entitas.IComponent
    {
    }
}
