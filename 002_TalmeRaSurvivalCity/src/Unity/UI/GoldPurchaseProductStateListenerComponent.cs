using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the gold purchase product state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class GoldPurchaseProductStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IGoldPurchaseProductStateListener listener;
    }
}
