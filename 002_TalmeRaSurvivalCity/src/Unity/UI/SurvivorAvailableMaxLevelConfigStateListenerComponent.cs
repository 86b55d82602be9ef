/*
 * UI-context component that pairs a survivor max-level config listener with its target
 * MetaEntityId; the entity index allows lookup by that target id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class SurvivorAvailableMaxLevelConfigStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public ISurvivorAvailableMaxLevelConfigStateListener listener;
    }
}
