/*
 * Current adrenaline callbacks: a new float value, or a notice of removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAdrenalineCurrentStateListener
    {
        void AdrenalineCurrentChanged(
                    float newValue
        );

        void AdrenalineCurrentRemoved();
    }
}
