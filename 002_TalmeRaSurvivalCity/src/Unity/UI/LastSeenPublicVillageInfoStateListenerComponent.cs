using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the last seen public village info state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class LastSeenPublicVillageInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public ILastSeenPublicVillageInfoStateListener listener;
    }
}
