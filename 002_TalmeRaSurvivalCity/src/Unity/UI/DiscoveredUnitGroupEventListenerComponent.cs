/*
 * UI-context component that holds the object receiving discovered-unit group events for its
 * entity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class DiscoveredUnitGroupEventListenerComponent : Entitas.IComponent
    {
        public IDiscoveredUnitGroupEventListener listener;
    }
}
