/*
 * UI-context component that pairs a night-experience listener with the StatisticsEntityId it
 * watches; the entity index allows lookup by that id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class NightExperienceStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public StatisticsEntityId targetEntityId;
        public INightExperienceStateListener listener;
    }
}
