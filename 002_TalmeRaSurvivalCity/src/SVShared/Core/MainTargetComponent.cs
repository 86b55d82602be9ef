/*
 * Unique Core component naming the single main target by its CoreEntityId, with a generated event
 * listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateEventListener]
    public class MainTargetComponent : IComponent
    {
        public CoreEntityId entityId;
    }
}
