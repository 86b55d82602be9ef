using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the weapon upgrade costs weapon parts state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class WeaponUpgradeCostsWeaponPartsStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IWeaponUpgradeCostsWeaponPartsStateListener listener;
    }
}
