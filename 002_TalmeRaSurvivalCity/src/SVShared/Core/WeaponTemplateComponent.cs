/*
 * Template id on Core entities, indexed so one lookup returns every entity using that template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class WeaponTemplateComponent: IComponent 
    {
        [EntityIndex]
        public TemplateId value;
    }
}
