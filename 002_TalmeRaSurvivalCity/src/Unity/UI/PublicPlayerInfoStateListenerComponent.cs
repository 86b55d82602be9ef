using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the public player info state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class PublicPlayerInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IPublicPlayerInfoStateListener listener;
    }
}
