/*
 * Contract that returns the integer cost-field cost for a given core entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface ICostFieldCostsService
{
	int GetCostsForEntity(CoreEntity entity);
}

}
