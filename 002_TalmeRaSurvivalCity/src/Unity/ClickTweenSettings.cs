/*
 * Asset holding ClickTween's press and release scale factors, durations and eases; the defaults
 * shrink to 0.96 over 0.1 s and bounce back.
 */
using DG.Tweening;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu]
    public class ClickTweenSettings : ScriptableObject
    {
        public float toMultiply = 0.96f;
        public float toSeconds = 0.1f;
        public Ease toEase = Ease.Linear;
        public float fromMultiply = 1;
        public float fromSeconds = 0.35f;
        public Ease fromEase = Ease.OutBounce;
    }
}
