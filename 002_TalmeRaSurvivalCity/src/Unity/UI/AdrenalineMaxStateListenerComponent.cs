using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the adrenaline max state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class AdrenalineMaxStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IAdrenalineMaxStateListener listener;
    }
}
