/*
 * Single callback contract delivering the new boolean can-move-in-spot flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorCanMoveInSpotStateListener
    {
        void IsSurvivorCanMoveInSpotChanged(bool newValue);
    }
}
