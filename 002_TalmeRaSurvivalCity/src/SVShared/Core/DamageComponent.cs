/*
 * Core component carrying a DamageInfo plus the ids of its target and instigator.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DamageComponent : IComponent
    {
        public DamageInfo value;
        /// <summary>
        /// Non-unique index, so one target can have many damage entities.
        /// </summary>
        [GenerateTargetListener] [EntityIndex] public CoreEntityId targetEntityId;
        public CoreEntityId instigatorEntityId;
    }
}
