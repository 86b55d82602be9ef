/*
 * Core component keyed by target id; the primary index keeps one entity per target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DamageBonusStatComponent : IComponent
    {

        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}
