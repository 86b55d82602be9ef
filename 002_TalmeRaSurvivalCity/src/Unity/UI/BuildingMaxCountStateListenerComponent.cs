using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the building max count state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class BuildingMaxCountStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IBuildingMaxCountStateListener listener;
    }
}
