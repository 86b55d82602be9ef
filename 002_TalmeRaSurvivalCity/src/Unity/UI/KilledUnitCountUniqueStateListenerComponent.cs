/*
 * UI-context component that holds the object a UI entity registers for killed-unit count state.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class KilledUnitCountUniqueStateListenerComponent : Entitas.IComponent
    {
        public IKilledUnitCountUniqueStateListener listener;
    }
}
