using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    /// <summary>
    /// Settings asset with the limits of a tap: a touch that lasts longer than tapMaxTime seconds,
    /// or moves farther than tapMaxPositionTolerance on the screen, is no tap.
    /// </summary>
    [CreateAssetMenu]
    public class TapSettings : ScriptableObject
    {
        public float tapMaxTime = 0.3f;
        public float tapMaxPositionTolerance = 10f;
    }
}
