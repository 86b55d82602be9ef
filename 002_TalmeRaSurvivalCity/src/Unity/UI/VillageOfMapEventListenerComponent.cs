/*
 * UI-context component that holds the object receiving village-of-map events for its entity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class VillageOfMapEventListenerComponent : Entitas.IComponent
    {
        public IVillageOfMapEventListener listener;
    }
}
