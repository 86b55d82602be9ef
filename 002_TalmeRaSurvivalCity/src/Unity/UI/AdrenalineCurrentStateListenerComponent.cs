using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the adrenaline current state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class AdrenalineCurrentStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IAdrenalineCurrentStateListener listener;
    }
}
