/*
 * Flag-style action component with no fields, requesting a restore of purchases.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class RestorePurchasesActionComponent : Entitas.IComponent
    {
    }
}
