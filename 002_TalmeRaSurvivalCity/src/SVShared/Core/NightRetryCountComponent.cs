/*
 * Unique Core component holding a single integer night retry count.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    public class NightRetryCountComponent : IComponent
    {
        public int value;
    }
}
