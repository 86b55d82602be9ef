/*
 * Maximum adrenaline callbacks: a new float value, or a notice of removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAdrenalineMaxStateListener
    {
        void AdrenalineMaxChanged(
                    float newValue
        );

        void AdrenalineMaxRemoved();
    }
}
