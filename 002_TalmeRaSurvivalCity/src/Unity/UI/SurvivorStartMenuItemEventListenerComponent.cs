/*
 * UI-context component that holds the object receiving survivor start-menu item events for its
 * entity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class SurvivorStartMenuItemEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorStartMenuItemEventListener listener;
    }
}
