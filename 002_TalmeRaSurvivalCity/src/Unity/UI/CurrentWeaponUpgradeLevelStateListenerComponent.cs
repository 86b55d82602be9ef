using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the current weapon upgrade level state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class CurrentWeaponUpgradeLevelStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ICurrentWeaponUpgradeLevelStateListener listener;
    }
}
