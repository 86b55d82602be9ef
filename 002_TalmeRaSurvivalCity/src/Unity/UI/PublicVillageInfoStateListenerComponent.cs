/*
 * UI-context component that pairs a public-village-info listener with its target MetaEntityId; the
 * entity index allows lookup by that id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class PublicVillageInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IPublicVillageInfoStateListener listener;
    }
}
