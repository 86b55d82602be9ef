/*
 * Listener pair: change passes the new resource string; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStatusEffectResourceStateListener
    {
        void StatusEffectResourceChanged(string newValue);
        void StatusEffectResourceRemoved();
    }
}
