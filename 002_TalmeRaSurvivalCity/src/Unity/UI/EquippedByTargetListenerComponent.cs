using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for equipped by changes aimed at one core entity.
    /// </summary>
    [global::UIAttribute]
    public class EquippedByTargetListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IEquippedByTargetListener listener;
    }
}
