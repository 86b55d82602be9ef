using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the enemies killed during night state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class EnemiesKilledDuringNightStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IEnemiesKilledDuringNightStateListener listener;
    }
}
