/*
 * Listener pair: change passes the new integer order; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorStartMenuItemStateListener
    {
        void SurvivorStartMenuItemChanged(int newOrder);
        void SurvivorStartMenuItemRemoved();
    }
}
