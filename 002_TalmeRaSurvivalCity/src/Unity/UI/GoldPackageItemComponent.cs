/*
 * Attaches a MetaEntityId to a UI entity. It has no index, so finding entities by that id needs a
 * scan.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    public class GoldPackageItemComponent : IComponent{

        public MetaEntityId metaEntityId;

    }
    
}
