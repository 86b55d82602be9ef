/*
 * Core component holding an owning entity's id; the primary index maps each owner id to at most
 * one entity, with target listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class EquippedByComponent: IComponent 
    {

        [PrimaryEntityIndex, GenerateTargetListener]
        public CoreEntityId entityId;
    }
}
