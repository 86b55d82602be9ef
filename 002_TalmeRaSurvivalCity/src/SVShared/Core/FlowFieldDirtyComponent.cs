/*
 * Field-less Core flag named after FlowFieldComponent; only its presence matters.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core 
{
    [Core]
    public class FlowFieldDirtyComponent : IComponent
    {
    }
}
