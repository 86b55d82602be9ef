/*
 * UI-context component that holds the object receiving night-result group events for its entity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class NightResultGroupEventListenerComponent : Entitas.IComponent
    {
        public INightResultGroupEventListener listener;
    }
}
