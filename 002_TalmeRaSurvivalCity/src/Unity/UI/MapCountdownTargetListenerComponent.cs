using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for map countdown changes aimed at one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class MapCountdownTargetListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IMapCountdownTargetListener listener;
    }
}
