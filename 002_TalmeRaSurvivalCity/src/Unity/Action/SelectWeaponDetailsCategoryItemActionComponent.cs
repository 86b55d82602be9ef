/*
 * Action selecting an item in the weapon details category, identified by its UI entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SelectWeaponDetailsCategoryItemActionComponent : Entitas.IComponent
    {
        public UIEntityId identifier;
    }
}
