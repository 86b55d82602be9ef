/*
 * Listener pair: change passes the new stone amount; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStoneStateListener
    {
        void StoneChanged(int newAmount);
        void StoneRemoved();
    }
}
