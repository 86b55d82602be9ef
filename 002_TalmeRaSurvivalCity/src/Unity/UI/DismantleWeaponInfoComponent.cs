/*
 * A unique UI component holding one WeaponId, so at most one entity in the context carries it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    public class DismantleWeaponInfoComponent : IComponent{

        public WeaponId weaponId;

    }
    
}
