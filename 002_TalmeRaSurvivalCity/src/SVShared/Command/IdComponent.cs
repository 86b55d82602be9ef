/*
 * Holds a Command entity's id, indexed so each id maps to at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	[Command]
    public class IdComponent : IComponent
    {
        [PrimaryEntityIndex]
        public CommandEntityId value;
    }
}
