/*
 * Meta component pairing a building class with a count; the class index allows many entities per
 * class.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class OwnedBuildingCountRequirementComponent : IComponent {
        [EntityIndex]
        public BuildingClass buildingClass;
        public int count;
    }
}
