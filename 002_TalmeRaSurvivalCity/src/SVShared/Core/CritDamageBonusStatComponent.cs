/*
 * Core component keyed by target id through a primary index, one entity per target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class CritDamageBonusStatComponent: IComponent
    {

        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}
