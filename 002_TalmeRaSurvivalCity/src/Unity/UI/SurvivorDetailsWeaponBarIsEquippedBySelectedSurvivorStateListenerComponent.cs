using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor details weapon bar is equipped by selected survivor state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener listener;
    }
}
