/*
 * Action that opens weapon details for one specific weapon, identified by its core entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class OpenWeaponDetailsForSpecificWeaponActionComponent : Entitas.IComponent
    {
        public CoreEntityId coreEntityId;
    }
}
