/*
 * Stores the core entity id that an input targets, as an input-context component that is also
 * marked for event-listener generation.
 */
using Entitas.CodeGeneration.Attributes;
using SVCoreEntityId = TalmeRa.SurvivalCity.SVShared.CoreEntityId;

namespace TalmeRa.SurvivalCity.SVShared.Input
{
    [Input, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    public class TargetCoreEntityComponent : Entitas.IComponent
    {
        public SVCoreEntityId coreEntityId;
    }
}
