/*
 * UI-context component that holds the object a UI entity registers for game-over statistics state.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class GameOverStatisticsUniqueStateListenerComponent : Entitas.IComponent
    {
        public IGameOverStatisticsUniqueStateListener listener;
    }
}
