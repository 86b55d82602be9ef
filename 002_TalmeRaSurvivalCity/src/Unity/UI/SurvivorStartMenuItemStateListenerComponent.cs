/*
 * UI-context component that pairs a survivor start-menu item listener with its target
 * MetaEntityId; the entity index allows lookup by that id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class SurvivorStartMenuItemStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public ISurvivorStartMenuItemStateListener listener;
    }
}
