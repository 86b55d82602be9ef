using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the map rewards claimed state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class MapRewardsClaimedStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IMapRewardsClaimedStateListener listener;
    }
}
