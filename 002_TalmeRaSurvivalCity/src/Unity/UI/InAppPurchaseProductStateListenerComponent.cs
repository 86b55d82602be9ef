using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the in app purchase product state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class InAppPurchaseProductStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IInAppPurchaseProductStateListener listener;
    }
}
