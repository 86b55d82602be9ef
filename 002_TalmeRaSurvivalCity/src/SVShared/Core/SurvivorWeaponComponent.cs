/*
 * Core component keyed by WeaponId through a primary index, one entity per weapon, also carrying a
 * template id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class SurvivorWeaponComponent : IComponent
    {
        [PrimaryEntityIndex]
        public WeaponId weaponId;
        public TemplateId templateId;
    }
}
