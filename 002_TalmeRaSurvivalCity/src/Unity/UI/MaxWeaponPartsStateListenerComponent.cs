using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the max weapon parts state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class MaxWeaponPartsStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IMaxWeaponPartsStateListener listener;
    }
}
