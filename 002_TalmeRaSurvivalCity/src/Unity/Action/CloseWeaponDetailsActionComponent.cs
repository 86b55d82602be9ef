/*
 * Flag-style action component with no fields, used as a request to close weapon details.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class CloseWeaponDetailsActionComponent : Entitas.IComponent
    {
    }
}
