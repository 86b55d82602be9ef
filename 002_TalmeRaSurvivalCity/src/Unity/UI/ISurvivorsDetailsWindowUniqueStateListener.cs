/*
 * Single callback contract delivering the new boolean survivors details window flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorsDetailsWindowUniqueStateListener
    {
        void IsSurvivorsDetailsWindowChanged(bool newValue);
    }
}
