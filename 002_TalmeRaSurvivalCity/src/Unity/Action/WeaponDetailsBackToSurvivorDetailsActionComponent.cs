/*
 * Flag-style action component with no fields, requesting a return from weapon details to survivor
 * details.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class WeaponDetailsBackToSurvivorDetailsActionComponent : Entitas.IComponent
    {
    }
}
