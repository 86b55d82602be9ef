/*
 * Callback that receives the main building's current and maximum health as floats.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface IMainBuildingListener
{
	void MainBuildingChanged(float health, float maxHealth);
}

}
