/*
 * Flag-style action component with no fields, requesting a visit to the home village.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class VisitHomeVillageActionComponent : Entitas.IComponent
    {
    }
}
