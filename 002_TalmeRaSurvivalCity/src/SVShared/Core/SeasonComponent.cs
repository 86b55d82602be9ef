/*
 * Unique Core component, so at most one season entity exists in the context, with a generated
 * state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Contains the current season state.
    /// </summary>
    [Core]
    [Unique]
    [GenerateStateListener]
    public class SeasonComponent : IComponent
    {
        public TemplateId seasonTemplateId;
    }
}
