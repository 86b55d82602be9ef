/*
 * Contract that computes a float damage value for a damage entity hitting a target entity.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface ICalculateDamageService
{
	float CalculateDamage(CoreEntity damageEntity, CoreEntity targetEntity);
}

}
