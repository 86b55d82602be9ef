/*
 * Core component storing the entity id behind a trigger pull, with a custom Has prefix attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, UniquePrefix("Has")]
    public class PulledWeaponTriggerByComponent: IComponent 
    {
        public CoreEntityId entityId;
    }
}
