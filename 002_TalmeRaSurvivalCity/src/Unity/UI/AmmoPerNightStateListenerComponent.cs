using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the ammo per night state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class AmmoPerNightStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IAmmoPerNightStateListener listener;
    }
}
