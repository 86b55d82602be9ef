/*
 * Core component holding an entity's FlowField value, with no generated listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class FlowFieldComponent : IComponent
    {
        public FlowField value;
    }
}
