/*
 * Supplies the spawn area balance values through a property named SpawnArea.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISpawnAreaBalanceValuesProvider
{
	SpawnAreaBalanceValues SpawnArea
	{
		get;
	}
}

}
