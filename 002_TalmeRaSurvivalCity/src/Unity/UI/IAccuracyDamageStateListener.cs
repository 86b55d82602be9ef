/*
 * Accuracy damage callbacks: a new float value on change, and no argument on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAccuracyDamageStateListener
    {
        void AccuracyDamageChanged(
                    float newValue
        );

        void AccuracyDamageRemoved();
    }
}
