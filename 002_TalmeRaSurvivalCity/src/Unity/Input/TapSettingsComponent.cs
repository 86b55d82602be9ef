/*
 * Unique tap thresholds: the maximum time a tap may take and the maximum position tolerance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class TapSettingsComponent : IComponent
    {
        public float tapMaxTime;
        public float tapMaxPositionTolerance;

        /// <summary>
        /// Squared tolerance, so a squared distance can be compared directly without a square root;
        /// a tolerance of 10 gives 100.
        /// </summary>
        public float TapMaxPositionToleranceSquared => tapMaxPositionTolerance * tapMaxPositionTolerance;
    }
}
