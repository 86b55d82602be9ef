/*
 * Contract that creates a core entity from spawn information.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface IUnitFactory
{
	CoreEntity Create(SpawnInfo spawnInfo);
}

}
