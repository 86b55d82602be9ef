/*
 * Core component recording a shot's start and end ticks plus target and instigator ids, marked for
 * single-group event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateSingleGroupEventListener]
    public class DelayedShotFiredComponent : IComponent
    {
        public int startTick;
        public int endTick;
        public CoreEntityId targetEntityId;
        public CoreEntityId instigatorEntityId;
    }
}
