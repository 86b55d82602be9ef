/*
 * Maps each WeaponId to at most one Core entity, alongside that weapon's template id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorWeaponPrototypeComponent: IComponent 
    {
        [PrimaryEntityIndex]
        public WeaponId weaponId;
        public TemplateId weaponTemplateId;
    }
}
