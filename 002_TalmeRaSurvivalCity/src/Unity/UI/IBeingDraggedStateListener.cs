/*
 * A single callback with the new being-dragged flag; there is no removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBeingDraggedStateListener
    {
        void IsBeingDraggedChanged(
                    bool newValue
        );
    }
}
