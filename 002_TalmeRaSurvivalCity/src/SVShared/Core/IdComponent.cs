/*
 * Gives Core entities a CoreEntityId; the primary index maps each id to one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
    public class IdComponent : IComponent
    {
        [PrimaryEntityIndex]
        public CoreEntityId value;
    }
}
