/*
 * Field-less Core flag named after IntegrationFieldComponent; only its presence matters.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class IntegrationFieldDirtyComponent : IComponent
    {
    }
}
