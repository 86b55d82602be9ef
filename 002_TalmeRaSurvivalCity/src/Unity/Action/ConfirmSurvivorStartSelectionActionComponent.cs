/*
 * Empty action component; its presence confirms the start selection, and the chosen survivors are
 * not carried here.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class ConfirmSurvivorStartSelectionActionComponent : Entitas.IComponent
    {
        
    }
}
#pragma warning restore CS1591
