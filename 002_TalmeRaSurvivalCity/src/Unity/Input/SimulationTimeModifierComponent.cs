/*
 * Describes a simulation time modifier by its type and its float value.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class SimulationTimeModifierComponent : Entitas.IComponent
    {
#pragma warning disable CS1591
        /// <summary>
        /// A plain, non-primary entity index, so several modifier entities may share one type and
        /// all of them can be fetched together.
        /// </summary>
        [EntityIndex]
        public ModifierType type;
#pragma warning restore CS1591 
        public float value;
    }
}
