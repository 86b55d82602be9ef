/*
 * Action that unlocks a survivor; the locked item is named by its UI entity id, not by a core
 * entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class UnlockSurvivorActionComponent : Entitas.IComponent
    {
        public UIEntityId lockedEntityId;
    }
}
#pragma warning restore CS1591
