using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the gem purchase product state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class GemPurchaseProductStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IGemPurchaseProductStateListener listener;
    }
}
