/*
 * Bounds callbacks, plus a removal notice; Bounds resolves through the SVShared namespaces, since
 * UnityEngine is not imported here.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBoundsStateListener
    {
        void BoundsChanged(
                    Bounds newValue
        );

        void BoundsRemoved();
    }
}
